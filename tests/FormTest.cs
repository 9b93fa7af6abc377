[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Localviewer.Tests {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// 画面テストの共通処理
    /// 日本語カルチャにし、ライセンスのレジストリ値を元に戻し、設定を既定値にする
    /// </summary>
    public abstract class FormTest : IDisposable {
        protected const string SubKey = @"Software\Example Vendor\Localviewer\sub";
        private readonly object savedStr;

        protected FormTest() {
            CultureInfo.CurrentCulture = new CultureInfo("ja-JP");
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            savedStr = ReadStr();
            Properties.Settings.Default.Reset();
            // 初回起動通知を出さない
            Properties.Settings.Default["FirstStart"] = true;
            Properties.Settings.Default.Save();
        }

        public void Dispose() {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) {
                form.Dispose();
            }
            Registry.CurrentUser.DeleteSubKeyTree(SubKey, false);
            if (savedStr != null) {
                Registry.CurrentUser.CreateSubKey(SubKey).SetValue("str", savedStr);
            }
        }

        /// <summary>
        /// ライセンスのレジストリ値 (無い時は null)
        /// </summary>
        protected static object ReadStr() {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(SubKey)) {
                return rk == null ? null : rk.GetValue("str");
            }
        }

        /// <summary>
        /// 非公開のコントロールを名前で取り出す
        /// </summary>
        protected static T Get<T>(Form form, string name) {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// 操作中に開いたモーダル画面を既定のボタンで閉じ、その題名を返す
        /// </summary>
        protected static List<string> CloseDialogs(Action action) {
            List<string> captions = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer()) {
                timer.Interval = 200;
                timer.Tick += (s, e) => {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) {
                        captions.Add(form.Text);
                        if (form.AcceptButton != null) {
                            form.AcceptButton.PerformClick();
                        } else {
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }

        /// <summary>
        /// 条件が満たされるまでメッセージを処理する (最大10秒)
        /// </summary>
        protected static bool PumpUntil(Func<bool> condition) {
            DateTime limit = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < limit) {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// 使われていないローカルのポート番号
        /// </summary>
        protected static int FreePort() {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
