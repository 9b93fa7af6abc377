namespace Localviewer.Tests {
    using System.Net;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Xunit;

    public class DialogTests : FormTest {
        [Fact]
        public void EstartConfirmOkSavesFirstStart() {
            Properties.Settings.Default["FirstStart"] = false;
            Properties.Settings.Default.Save();
            DialogResult result = DialogResult.None;
            Assert.Equal(new[] { "エスタート!!" }, CloseDialogs(() => result = new frmEstartConfirm().ShowDialog()));
            Assert.Equal(DialogResult.OK, result);
            Properties.Settings.Default.Reload();
            Assert.True(Properties.Settings.Default.FirstStart);
        }

        /// <summary>
        /// ライセンス登録画面でキーを登録し、出たメッセージの題名を返す
        /// </summary>
        private static string[] Register(RegLicForm form, string key) {
            form.Show();
            Get<TextBox>(form, "txtLicenseKey").Text = key;
            return CloseDialogs(Get<Button>(form, "btnRegist").PerformClick).ToArray();
        }

        [Fact]
        public void EmptyKeyIsAskedForAndNothingIsSent() {
            object before = ReadStr();
            // 送ってしまえば、接続できない旨のメッセージも出る
            Properties.Settings.Default["LicenseServerUrl"] = "http://localhost:" + FreePort() + "/";
            Assert.Equal(new[] { "確認" }, Register(new RegLicForm(), ""));
            Assert.Equal(before, ReadStr());
        }

        [Fact]
        public void RefusedKeyLeavesLicenseUnregistered() {
            object before = ReadStr();
            int port = FreePort();
            Properties.Settings.Default["LicenseServerUrl"] = "http://localhost:" + port + "/";
            string query = null;
            using (HttpListener listener = new HttpListener()) {
                listener.Prefixes.Add("http://localhost:" + port + "/");
                listener.Start();
                Task.Run(() => {
                    HttpListenerContext context = listener.GetContext();
                    query = context.Request.Url.Query;
                    byte[] body = System.Text.Encoding.ASCII.GetBytes("NG");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                RegLicForm form = new RegLicForm();
                Assert.Equal(new[] { "エラー" }, Register(form, "AB CD&1"));
                Assert.True(form.Visible);
            }
            Assert.Equal("?key=AB%20CD%261", query);
            Assert.Equal(before, ReadStr());
        }
    }
}
