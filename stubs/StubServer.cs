// 代用品 (stand-in): 接続先PCで動くプログラムと、販売元のライセンスサーバーの代わり。
// 本物はこのプロジェクトに含まれない。画面ポートへのGETには自分の画面のPNGを返し、
// ライセンスポートへの問い合わせにはどのキーにも "NG" を返す(常に拒否する)。
// 起動: mono stubs/bin/Debug/net48/StubServer.exe [画面ポート(8080)] [ライセンスポート(8081)]
namespace Localviewer.Stubs {
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    static class StubServer {
        /// <summary>
        /// 2つのポートで待ち受け、要求ごとに応答する
        /// </summary>
        static void Main(string[] args) {
            int screenPort = args.Length > 0 ? int.Parse(args[0]) : 8080;
            int licensePort = args.Length > 1 ? int.Parse(args[1]) : 8081;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + screenPort + "/");
            listener.Prefixes.Add("http://*:" + licensePort + "/");
            listener.Start();
            Console.WriteLine("画面: " + screenPort + "  ライセンス: " + licensePort);
            while (true) {
                HttpListenerContext context = listener.GetContext();
                byte[] body;
                if (context.Request.LocalEndPoint.Port == screenPort) {
                    context.Response.ContentType = "image/png";
                    body = CaptureScreen();
                } else {
                    body = Encoding.ASCII.GetBytes("NG");
                }
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// プライマリ画面をPNGで取得する
        /// </summary>
        static byte[] CaptureScreen() {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
            using (MemoryStream stream = new MemoryStream()) {
                using (Graphics g = Graphics.FromImage(bitmap)) {
                    g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
