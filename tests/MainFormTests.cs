namespace Localviewer.Tests {
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Net;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Xunit;

    public class MainFormTests : FormTest {
        /// <summary>
        /// 設定画面から接続先とポートを入れて接続し、開いたビューアを返す
        /// </summary>
        private static MainForm Connect(InitForm initForm, int port) {
            initForm.Show();
            Get<TextBox>(initForm, "txtRemotePC").Text = "localhost";
            Get<TextBox>(initForm, "txtPortNo").Text = port.ToString();
            Get<Button>(initForm, "btnConnect").PerformClick();
            return (MainForm)Application.OpenForms["MainForm"];
        }

        [Fact]
        public void ConnectShowsServedScreenAndClosingBringsBackSettings() {
            int port = FreePort();
            byte[] png;
            using (Bitmap bitmap = new Bitmap(40, 30))
            using (MemoryStream stream = new MemoryStream()) {
                bitmap.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }
            using (HttpListener listener = new HttpListener()) {
                listener.Prefixes.Add("http://localhost:" + port + "/");
                listener.Start();
                Task.Run(() => {
                    HttpListenerContext context = listener.GetContext();
                    context.Response.OutputStream.Write(png, 0, png.Length);
                    context.Response.Close();
                });
                InitForm initForm = new InitForm();
                MainForm main = Connect(initForm, port);
                Assert.False(initForm.Visible);
                PictureBox picture = Get<PictureBox>(main, "picScreen");
                Assert.True(PumpUntil(() => picture.Image != null));
                Assert.Equal(new Size(40, 30), picture.Image.Size);
                Assert.StartsWith("localhost:" + port, Get<Label>(main, "lblHedder").Text);

                main.Close();
                Assert.True(initForm.Visible);
            }
        }

        [Fact]
        public void UnreachablePcShowsErrorInHeader() {
            MainForm main = Connect(new InitForm(), FreePort());
            Label hedder = Get<Label>(main, "lblHedder");
            Assert.True(PumpUntil(() => hedder.Text.Contains("エラー")));
            Assert.Null(Get<PictureBox>(main, "picScreen").Image);
        }
    }
}
