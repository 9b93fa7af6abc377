namespace Localviewer {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// Startup settings form: loads saved connection settings, runs the trial check, and can open
    /// MainForm automatically after a countdown.
    /// </summary>
    public class InitForm : System.Windows.Forms.Form {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRemotePC;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.TextBox txtUpdateTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAutostartTime;
        private System.Windows.Forms.Label lblAutoStartSecTxt;
        private System.Windows.Forms.Timer timerAutostart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPortNo;
        private System.Windows.Forms.Label lblAutoTimeCount;
        private System.Windows.Forms.Timer timerAutoStartTimecount;
        private System.Windows.Forms.CheckBox chbFullscreen;
        private System.Windows.Forms.CheckBox chbAutostart;
        private System.Windows.Forms.CheckBox chbHedderOff;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label lblStatusLicense;
        private System.Windows.Forms.Button btnDispRegLicForm;
        private System.Windows.Forms.Label lblAutoStartLabel1;
        private System.Windows.Forms.Label lblAutoStartLabel2;
        private System.Windows.Forms.Label lblAutoStartCautionTxt;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitForm() {
            //
            // Windowsフォーム デザイナでは、この呼び出しが必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// フォーム ロード時処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void InitForm_Load(object sender, System.EventArgs e) {
            // ライセンスチェック
            LicenseCheck();

            // ユーザー設定値取得
            Properties.Settings.Default.Reload();
            txtRemotePC.Text = Convert.ToString(Properties.Settings.Default["Remotepcname"]); 
            txtUpdateTime.Text = Convert.ToString(Properties.Settings.Default["Updatetime"]);
            txtAutostartTime.Text = Convert.ToString(Properties.Settings.Default["Autostarttime"]);
            // The countdown label starts at the configured seconds. The 1-second count timer
            // decrements it.
            lblAutoTimeCount.Text = txtAutostartTime.Text;
            txtPortNo.Text = Convert.ToString(Properties.Settings.Default["Portno"]);
            chbAutostart.Checked = Convert.ToBoolean(Properties.Settings.Default["Autostart"]);
            // 自動起動が指定されていたら、設定時間を起動タイマーにセットする
            if (chbAutostart.Checked && btnConnect.Enabled) {
                timerAutoStartTimecount.Enabled = true;
                // The setting is in seconds and Interval is in milliseconds, so 5 becomes 5000.
                // Empty or non-numeric text throws, and 0 throws because Interval must be at least
                // 1.
                timerAutostart.Interval = int.Parse(txtAutostartTime.Text) * 1000;
                timerAutostart.Enabled = true;
            }
            chbFullscreen.Checked = Convert.ToBoolean(Properties.Settings.Default["Fullscreen"]);
            chbHedderOff.Checked = Convert.ToBoolean(Properties.Settings.Default["HedderOff"]);

            // 自動起動周りの表示調整
            txtAutostartTime.Visible = chbAutostart.Checked;
            lblAutoStartSecTxt.Visible = chbAutostart.Checked;
            lblAutoStartCautionTxt.Visible = chbAutostart.Checked;
            // When Connect is disabled the timers were not started, so the countdown is hidden to
            // match.
            if(btnConnect.Enabled){
                lblAutoTimeCount.Visible = chbAutostart.Checked;
                lblAutoStartLabel1.Visible = chbAutostart.Checked;
                lblAutoStartLabel2.Visible = chbAutostart.Checked;
            } else {
                // 体験版期限切れ時は自動で起動させたくないので、
                // タイム表示無効
                lblAutoTimeCount.Visible = false;
                lblAutoStartLabel1.Visible = false;
                lblAutoStartLabel2.Visible = false;

            }

            // エスタート!!に係る初回起動通知
            bool firstStart = Convert.ToBoolean(Properties.Settings.Default["FirstStart"]);
            if (!firstStart) {
                bool estart = false;
                // The notice is only considered on major version 10 or on 6.1.
                int major = System.Environment.OSVersion.Version.Major;
                switch (major) {
                    case 10:
                        estart = true;
                        break;
                    case 6:
                        int minor = System.Environment.OSVersion.Version.Minor;
                        if (minor == 1) {
                            estart = true;
                        }
                        break;
                }
                if (estart) {
                    // CLSIDがあったら、インストール済み
                    estart = false;
                    // The dialog appears only when neither CLSID is registered.
                    RegistryKey rk1 = Registry.ClassesRoot.OpenSubKey(@"CLSID\{B83FC273-3522-4CC6-92EC-75CC86678DA4}", false);
                    if (rk1 == null) {
                        RegistryKey rk2 = Registry.ClassesRoot.OpenSubKey(@"CLSID\{2ACECADE-0BC7-4c6f-95CF-A221CC161B52}", false);
                        if (rk2 == null) {
                            estart = true;
                        }
                    }
                }
                if (estart) {
                    frmEstartConfirm dlg = new frmEstartConfirm();
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// ライセンスチェック
        /// </summary>
        private void LicenseCheck() {
            // Resets to the unlicensed-but-usable state first, so only the branches below restrict
            // it.
            btnDispRegLicForm.Visible = true;
            btnConnect.ForeColor = Color.Black;
            btnConnect.Enabled = true;
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Example Vendor\Localviewer\sub", false);
            if (rk == null) {
                rk = Registry.CurrentUser.CreateSubKey(@"Software\Example Vendor\Localviewer\sub");
                string currentDate = DateTime.Now.ToShortDateString();
                // This assumes the short date pattern puts a 4-digit year first, then 2-digit
                // month and day, each after one separator. Other culture patterns give wrong
                // digits or throw here.
                currentDate = currentDate.Substring(0, 4) + currentDate.Substring(5, 2) + currentDate.Substring(8, 2);
                int intStr = (int.Parse(currentDate) + 19830520) * 13;
                string str = intStr.ToString();
                rk.SetValue("str", str);
            } else {
                // 初期起動日取得
                string str = (string)rk.GetValue("str");
                // The registered marker is checked before decoding because it is not numeric and
                // int.Parse would throw on it.
                if (str == "ODCPtuwXW1Ng") {
                    // 登録済みのものがあった場合
                    lblStatusLicense.Text = "登録済";
                    btnDispRegLicForm.Visible = false;
                } else {
                    // This throws if the value is missing (null) or not a number. The decoded
                    // digits must again form yyyyMMdd for the slicing below.
                    int intStr = int.Parse(str) / 13 - 19830520;
                    str = intStr.ToString();
                    str = str.Substring(0, 4) + "/" + str.Substring(4, 2) + "/" + str.Substring(6, 2);
                    // 初期起動日をDateTime型へ変換
                    DateTime setDate = DateTime.Parse(str);
                    // 初期起動日+30日
                    setDate = setDate.AddDays(30);
                    // The trial ends on day 30 itself, not after it. Disabling Connect here also
                    // stops auto-start in InitForm_Load.
                    if (DateTime.Today >= setDate) {
                        // 初期起動日+30日より後の日にち
                        lblStatusLicense.Text = "体験版　あと0日";
                        btnConnect.ForeColor = Color.DarkGray;
                        btnConnect.Enabled = false;
                    } else {
                        // 初期起動日+30日より前の日にち
                        // 残りの日付は、
                        // 初期設定日+30日 - 今日の日付 で求めることが出来る。
                        TimeSpan sa = setDate - DateTime.Today;
                        // For example, 12 days after the first start the label shows 18.
                        int days = sa.Days;
                        lblStatusLicense.Text = "体験版　あと" + days.ToString() + "日";
                    }
                }
            }
            // Both branches leave rk as an open key, so it is closed here either way.
            rk.Close();
        }

        /// <summary>
        /// 接続ボタン押下処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnConnect_Click(object sender, System.EventArgs e) {
            DispMainForm();
        }

        /// <summary>
        /// メイン画面表示
        /// </summary>
        private void DispMainForm() {

            // 起動タイマー停止
            timerAutostart.Enabled = false;
            // Both timers stop before MainForm is created, so a pending auto-start tick cannot
            // open a second MainForm.
            timerAutoStartTimecount.Enabled = false;

            // 接続先PCを開く
            MainForm mainForm = new MainForm(txtRemotePC.Text, int.Parse(txtPortNo.Text), txtUpdateTime.Text, chbFullscreen.Checked, chbHedderOff.Checked, chbAutostart.Checked, txtAutostartTime.Text);
            mainForm.Show();
            // The form is hidden rather than closed, so it stays alive while MainForm runs.
            this.Hide();

        }

        /// <summary>
        /// タイマー起動処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void timerAutostart_Tick(object sender, System.EventArgs e) {
            // Auto-start goes through the same path as a manual Connect click.
            btnConnect_Click(sender, e);
        }

        /// <summary>
        /// 起動まで時間タイマー起動処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void timerAutoStartTimecount_Tick(object sender, System.EventArgs e) {
            // 起動までの時間を表示させる
            int count = int.Parse(lblAutoTimeCount.Text);
            // The count stops at 0 so the label never goes negative while waiting for the
            // auto-start tick.
            if (0 < count) {
                // 起動まで時間を1減らす
                count--;
                lblAutoTimeCount.Text = count.ToString();
            }
        }

        /// <summary>
        /// 設定保存ボタン押下処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnSave_Click(object sender, System.EventArgs e) {

            // 設定値を更新
            Properties.Settings.Default["Remotepcname"] = txtRemotePC.Text;
            Properties.Settings.Default["Updatetime"] = txtUpdateTime.Text;
            Properties.Settings.Default["Autostart"] = chbAutostart.Checked;
            Properties.Settings.Default["Autostarttime"] = txtAutostartTime.Text;
            Properties.Settings.Default["Portno"] = txtPortNo.Text;
            Properties.Settings.Default["Fullscreen"] = chbFullscreen.Checked;
            Properties.Settings.Default["HedderOff"] = chbHedderOff.Checked;
            // The saved auto-start settings are only read again in InitForm_Load, which is why the
            // caution label says they apply from the next start.
            Properties.Settings.Default.Save();
            MessageBox.Show("保存完了しました。", "完了", MessageBoxButtons.OK);
        }

        /// <summary>
        /// 自動起動チェックボックス値変更処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void chbAutostart_CheckedChanged(object sender, System.EventArgs e) {

            // 自動起動周りの表示調整
            txtAutostartTime.Visible = chbAutostart.Checked;
            lblAutoStartSecTxt.Visible = chbAutostart.Checked;
            lblAutoStartCautionTxt.Visible = chbAutostart.Checked;
            lblAutoTimeCount.Visible = chbAutostart.Checked;
            lblAutoStartLabel1.Visible = chbAutostart.Checked;
            lblAutoStartLabel2.Visible = chbAutostart.Checked;
            // This only resets the displayed countdown. Toggling the checkbox never starts or
            // stops the timers.
            lblAutoTimeCount.Text = txtAutostartTime.Text;
        }

        /// <summary>
        /// ライセンス登録ボタン押下処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnDispRegLicForm_Click(object sender, System.EventArgs e) {
            RegLicForm dispRegLicForm = new RegLicForm();
            dispRegLicForm.ShowDialog();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitForm));
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemotePC = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.txtUpdateTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAutostartTime = new System.Windows.Forms.TextBox();
            this.lblAutoStartSecTxt = new System.Windows.Forms.Label();
            this.timerAutostart = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtPortNo = new System.Windows.Forms.TextBox();
            this.lblAutoTimeCount = new System.Windows.Forms.Label();
            this.timerAutoStartTimecount = new System.Windows.Forms.Timer(this.components);
            this.chbFullscreen = new System.Windows.Forms.CheckBox();
            this.chbAutostart = new System.Windows.Forms.CheckBox();
            this.chbHedderOff = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lblStatusLicense = new System.Windows.Forms.Label();
            this.btnDispRegLicForm = new System.Windows.Forms.Button();
            this.lblAutoStartLabel1 = new System.Windows.Forms.Label();
            this.lblAutoStartLabel2 = new System.Windows.Forms.Label();
            this.lblAutoStartCautionTxt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "接続先PC";
            // 
            // txtRemotePC
            // 
            this.txtRemotePC.Location = new System.Drawing.Point(107, 12);
            this.txtRemotePC.Name = "txtRemotePC";
            this.txtRemotePC.Size = new System.Drawing.Size(127, 19);
            this.txtRemotePC.TabIndex = 1;
            // 
            // btnConnect
            // 
            this.btnConnect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConnect.Location = new System.Drawing.Point(228, 169);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(84, 23);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "接続";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // txtUpdateTime
            // 
            this.txtUpdateTime.Location = new System.Drawing.Point(107, 62);
            this.txtUpdateTime.Name = "txtUpdateTime";
            this.txtUpdateTime.Size = new System.Drawing.Size(48, 19);
            this.txtUpdateTime.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "更新周期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(161, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "秒";
            // 
            // txtAutostartTime
            // 
            this.txtAutostartTime.Location = new System.Drawing.Point(107, 106);
            this.txtAutostartTime.Name = "txtAutostartTime";
            this.txtAutostartTime.Size = new System.Drawing.Size(48, 19);
            this.txtAutostartTime.TabIndex = 6;
            // 
            // lblAutoStartSecTxt
            // 
            this.lblAutoStartSecTxt.AutoSize = true;
            this.lblAutoStartSecTxt.Location = new System.Drawing.Point(161, 110);
            this.lblAutoStartSecTxt.Name = "lblAutoStartSecTxt";
            this.lblAutoStartSecTxt.Size = new System.Drawing.Size(17, 12);
            this.lblAutoStartSecTxt.TabIndex = 7;
            this.lblAutoStartSecTxt.Text = "秒";
            // 
            // timerAutostart
            // 
            this.timerAutostart.Interval = 1000;
            this.timerAutostart.Tick += new System.EventHandler(this.timerAutostart_Tick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "ポート番号";
            // 
            // txtPortNo
            // 
            this.txtPortNo.Location = new System.Drawing.Point(107, 37);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Size = new System.Drawing.Size(48, 19);
            this.txtPortNo.TabIndex = 9;
            // 
            // lblAutoTimeCount
            // 
            this.lblAutoTimeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAutoTimeCount.AutoSize = true;
            this.lblAutoTimeCount.Location = new System.Drawing.Point(98, 174);
            this.lblAutoTimeCount.Name = "lblAutoTimeCount";
            this.lblAutoTimeCount.Size = new System.Drawing.Size(11, 12);
            this.lblAutoTimeCount.TabIndex = 12;
            this.lblAutoTimeCount.Text = "0";
            // 
            // timerAutoStartTimecount
            // 
            this.timerAutoStartTimecount.Interval = 1000;
            this.timerAutoStartTimecount.Tick += new System.EventHandler(this.timerAutoStartTimecount_Tick);
            // 
            // chbFullscreen
            // 
            this.chbFullscreen.AutoSize = true;
            this.chbFullscreen.Location = new System.Drawing.Point(14, 87);
            this.chbFullscreen.Name = "chbFullscreen";
            this.chbFullscreen.Size = new System.Drawing.Size(84, 16);
            this.chbFullscreen.TabIndex = 14;
            this.chbFullscreen.Text = "全画面表示";
            this.chbFullscreen.UseVisualStyleBackColor = true;
            // 
            // chbAutostart
            // 
            this.chbAutostart.AutoSize = true;
            this.chbAutostart.Location = new System.Drawing.Point(14, 109);
            this.chbAutostart.Name = "chbAutostart";
            this.chbAutostart.Size = new System.Drawing.Size(72, 16);
            this.chbAutostart.TabIndex = 15;
            this.chbAutostart.Text = "自動起動";
            this.chbAutostart.UseVisualStyleBackColor = true;
            this.chbAutostart.CheckedChanged += new System.EventHandler(this.chbAutostart_CheckedChanged);
            // 
            // chbHedderOff
            // 
            this.chbHedderOff.AutoSize = true;
            this.chbHedderOff.Location = new System.Drawing.Point(107, 87);
            this.chbHedderOff.Name = "chbHedderOff";
            this.chbHedderOff.Size = new System.Drawing.Size(96, 16);
            this.chbHedderOff.TabIndex = 17;
            this.chbHedderOff.Text = "ヘッダー非表示";
            this.chbHedderOff.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(138, 169);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 12);
            this.label8.TabIndex = 19;
            this.label8.Text = "ライセンス状態";
            // 
            // lblStatusLicense
            // 
            this.lblStatusLicense.AutoSize = true;
            this.lblStatusLicense.Location = new System.Drawing.Point(105, 137);
            this.lblStatusLicense.Name = "lblStatusLicense";
            this.lblStatusLicense.Size = new System.Drawing.Size(91, 12);
            this.lblStatusLicense.TabIndex = 20;
            this.lblStatusLicense.Text = "体験版　あと30日";
            // 
            // btnDispRegLicForm
            // 
            this.btnDispRegLicForm.Location = new System.Drawing.Point(228, 132);
            this.btnDispRegLicForm.Name = "btnDispRegLicForm";
            this.btnDispRegLicForm.Size = new System.Drawing.Size(84, 23);
            this.btnDispRegLicForm.TabIndex = 21;
            this.btnDispRegLicForm.Text = "ライセンス登録";
            this.btnDispRegLicForm.UseVisualStyleBackColor = true;
            this.btnDispRegLicForm.Click += new System.EventHandler(this.btnDispRegLicForm_Click);
            // 
            // lblAutoStartLabel1
            // 
            this.lblAutoStartLabel1.AutoSize = true;
            this.lblAutoStartLabel1.Location = new System.Drawing.Point(12, 174);
            this.lblAutoStartLabel1.Name = "lblAutoStartLabel1";
            this.lblAutoStartLabel1.Size = new System.Drawing.Size(72, 12);
            this.lblAutoStartLabel1.TabIndex = 22;
            this.lblAutoStartLabel1.Text = "自動起動まで";
            // 
            // lblAutoStartLabel2
            // 
            this.lblAutoStartLabel2.AutoSize = true;
            this.lblAutoStartLabel2.Location = new System.Drawing.Point(115, 174);
            this.lblAutoStartLabel2.Name = "lblAutoStartLabel2";
            this.lblAutoStartLabel2.Size = new System.Drawing.Size(17, 12);
            this.lblAutoStartLabel2.TabIndex = 23;
            this.lblAutoStartLabel2.Text = "秒";
            // 
            // lblAutoStartCautionTxt
            // 
            this.lblAutoStartCautionTxt.AutoSize = true;
            this.lblAutoStartCautionTxt.Location = new System.Drawing.Point(189, 110);
            this.lblAutoStartCautionTxt.Name = "lblAutoStartCautionTxt";
            this.lblAutoStartCautionTxt.Size = new System.Drawing.Size(123, 12);
            this.lblAutoStartCautionTxt.TabIndex = 16;
            this.lblAutoStartCautionTxt.Text = "※ 次回起動時から有効";
            // 
            // InitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 198);
            this.Controls.Add(this.lblAutoStartLabel2);
            this.Controls.Add(this.lblAutoStartLabel1);
            this.Controls.Add(this.btnDispRegLicForm);
            this.Controls.Add(this.lblStatusLicense);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chbHedderOff);
            this.Controls.Add(this.lblAutoStartCautionTxt);
            this.Controls.Add(this.chbAutostart);
            this.Controls.Add(this.chbFullscreen);
            this.Controls.Add(this.lblAutoTimeCount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPortNo);
            this.Controls.Add(this.lblAutoStartSecTxt);
            this.Controls.Add(this.txtAutostartTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUpdateTime);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.txtRemotePC);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Local Viewer";
            this.Load += new System.EventHandler(this.InitForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
