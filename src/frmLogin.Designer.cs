namespace FenleRex
{
    partial class frmLogin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblAcc = new System.Windows.Forms.Label();
            this.textacc = new System.Windows.Forms.TextBox();
            this.lblPss = new System.Windows.Forms.Label();
            this.textpss = new System.Windows.Forms.TextBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAcc
            // 
            this.lblAcc.Location = new System.Drawing.Point(20, 23);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(70, 20);
            this.lblAcc.Text = "交易编号";
            // 
            // textacc
            // 
            this.textacc.Location = new System.Drawing.Point(95, 20);
            this.textacc.Name = "textacc";
            this.textacc.Size = new System.Drawing.Size(170, 21);
            this.textacc.TabIndex = 0;
            // 
            // lblPss
            // 
            this.lblPss.Location = new System.Drawing.Point(20, 58);
            this.lblPss.Name = "lblPss";
            this.lblPss.Size = new System.Drawing.Size(70, 20);
            this.lblPss.Text = "密码";
            // 
            // textpss
            // 
            this.textpss.Location = new System.Drawing.Point(95, 55);
            this.textpss.Name = "textpss";
            this.textpss.PasswordChar = '*';
            this.textpss.Size = new System.Drawing.Size(170, 21);
            this.textpss.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(20, 88);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(245, 20);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(95, 115);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(80, 26);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 160);
            this.Controls.Add(this.lblAcc);
            this.Controls.Add(this.textacc);
            this.Controls.Add(this.lblPss);
            this.Controls.Add(this.textpss);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAcc;
        private System.Windows.Forms.TextBox textacc;
        private System.Windows.Forms.Label lblPss;
        private System.Windows.Forms.TextBox textpss;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
    }
}
