namespace Localviewer {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    public class MainForm : System.Windows.Forms.Form {
        private System.Windows.Forms.Panel pnlHedder;
        private System.Windows.Forms.Label lblHedder;
        private System.Windows.Forms.PictureBox picScreen;
        private System.Windows.Forms.Timer timerUpdate;
        /// <summary>
        /// 接続先PC名
        /// </summary>
        private string remotePC;
        /// <summary>
        /// ポート番号
        /// </summary>
        private int portNo;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="remotePC">接続先PC</param>
        /// <param name="portNo">ポート番号</param>
        /// <param name="updateTime">更新周期(秒)</param>
        /// <param name="fullscreen">全画面表示</param>
        /// <param name="hedderOff">ヘッダー非表示</param>
        /// <param name="autostart">自動起動(起動はInitFormが行う)</param>
        /// <param name="autostartTime">自動起動までの秒数(起動はInitFormが行う)</param>
        public MainForm(string remotePC, int portNo, string updateTime, bool fullscreen, bool hedderOff, bool autostart, string autostartTime) {
            InitializeComponent();
            this.remotePC = remotePC;
            this.portNo = portNo;
            timerUpdate.Interval = int.Parse(updateTime) * 1000;
            pnlHedder.Visible = !hedderOff;
            if (fullscreen) {
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                // ウィンドウマネージャーが無くても画面全体を覆う
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.Bounds = Screen.PrimaryScreen.Bounds;
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// フォーム ロード時処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void MainForm_Load(object sender, System.EventArgs e) {
            UpdateScreen();
            timerUpdate.Enabled = true;
        }

        /// <summary>
        /// 更新周期タイマー処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void timerUpdate_Tick(object sender, System.EventArgs e) {
            UpdateScreen();
        }

        /// <summary>
        /// 接続先PCの画面を取得して表示する
        /// 取得できない時はエラーをヘッダーに出し、前回の画像を残す
        /// </summary>
        private async void UpdateScreen() {
            string pc = remotePC + ":" + portNo.ToString();
            try {
                using (WebClient client = new WebClient()) {
                    byte[] data = await client.DownloadDataTaskAsync("http://" + pc + "/");
                    Image old = picScreen.Image;
                    picScreen.Image = Image.FromStream(new MemoryStream(data));
                    if (old != null) {
                        old.Dispose();
                    }
                }
                lblHedder.Text = pc + "　最終更新 " + DateTime.Now.ToString("HH:mm:ss");
            } catch (Exception ex) {
                lblHedder.Text = pc + "　エラー: " + ex.Message;
            }
        }

        /// <summary>
        /// フォーム クローズ時処理 (設定画面を再表示する)
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">FormClosedEventArgs</param>
        private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            timerUpdate.Enabled = false;
            Form initForm = Application.OpenForms["InitForm"];
            if (initForm != null) {
                initForm.Show();
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlHedder = new System.Windows.Forms.Panel();
            this.lblHedder = new System.Windows.Forms.Label();
            this.picScreen = new System.Windows.Forms.PictureBox();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.pnlHedder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHedder
            // 
            this.pnlHedder.Controls.Add(this.lblHedder);
            this.pnlHedder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHedder.Name = "pnlHedder";
            this.pnlHedder.Size = new System.Drawing.Size(800, 24);
            // 
            // lblHedder
            // 
            this.lblHedder.AutoSize = true;
            this.lblHedder.Location = new System.Drawing.Point(6, 6);
            this.lblHedder.Name = "lblHedder";
            // 
            // picScreen
            // 
            this.picScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picScreen.Name = "picScreen";
            this.picScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.picScreen);
            this.Controls.Add(this.pnlHedder);
            this.Name = "MainForm";
            this.Text = "Local Viewer";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.pnlHedder.ResumeLayout(false);
            this.pnlHedder.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
