namespace Localviewer {
    using System;
    using System.Windows.Forms;

    public class frmEstartConfirm : System.Windows.Forms.Form {
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOK;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmEstartConfirm() {
            InitializeComponent();
        }

        /// <summary>
        /// フォーム クローズ時処理
        /// 初回起動通知を表示済みとして保存する
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">FormClosedEventArgs</param>
        private void frmEstartConfirm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            Properties.Settings.Default["FirstStart"] = true;
            Properties.Settings.Default.Save();
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 15);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "エスタート!!がインストールされていません。";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(228, 40);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmEstartConfirm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 72);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstartConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "エスタート!!";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEstartConfirm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
