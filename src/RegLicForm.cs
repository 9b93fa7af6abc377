namespace Localviewer {
    using System;
    using System.Net;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public class RegLicForm : System.Windows.Forms.Form {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLicenseKey;
        private System.Windows.Forms.Button btnRegist;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RegLicForm() {
            InitializeComponent();
        }

        /// <summary>
        /// 登録ボタン押下処理
        /// ライセンスサーバーにキーを問い合わせ、有効なら登録済にする
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnRegist_Click(object sender, System.EventArgs e) {
            string key = txtLicenseKey.Text;
            if (key == "") {
                MessageBox.Show("ライセンスキーを入力してください。", "確認", MessageBoxButtons.OK);
                return;
            }
            string answer;
            try {
                using (WebClient client = new WebClient()) {
                    answer = client.DownloadString(Properties.Settings.Default.LicenseServerUrl + "?key=" + Uri.EscapeDataString(key));
                }
            } catch (WebException) {
                MessageBox.Show("ライセンスサーバーに接続できません。", "エラー", MessageBoxButtons.OK);
                return;
            }
            if (answer != "OK") {
                MessageBox.Show("ライセンスキーが正しくありません。", "エラー", MessageBoxButtons.OK);
                return;
            }
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\Example Vendor\Localviewer\sub");
            rk.SetValue("str", "ODCPtuwXW1Ng");
            rk.Close();
            InitForm initForm = Application.OpenForms["InitForm"] as InitForm;
            if (initForm != null) {
                initForm.lblStatusLicense.Text = "登録済";
            }
            MessageBox.Show("ライセンスを登録しました。", "完了", MessageBoxButtons.OK);
            this.Close();
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.btnRegist = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "ライセンスキー";
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new System.Drawing.Point(107, 12);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(200, 19);
            this.txtLicenseKey.TabIndex = 0;
            // 
            // btnRegist
            // 
            this.btnRegist.Location = new System.Drawing.Point(223, 40);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(84, 23);
            this.btnRegist.TabIndex = 1;
            this.btnRegist.Text = "登録";
            this.btnRegist.UseVisualStyleBackColor = true;
            this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // RegLicForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 72);
            this.Controls.Add(this.btnRegist);
            this.Controls.Add(this.txtLicenseKey);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegLicForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ライセンス登録";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
