/*
 * A modal login dialog opens with the trading pair from Options already filled in. Clicking login
 * accepts the entered account and password only when they equal one of three configured pairs. On
 * a match it records the account in LoginId and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;

namespace FenleRex
{
    /// <summary>
    /// 登录：交易编号和密码须与配置中的一组相同（交易、公共访客或VIP）。
    /// </summary>
    public partial class frmLogin : Form
    {
        public string LoginId { get; private set; }

        public frmLogin()
        {
            InitializeComponent();
            textacc.Text = Options.Textacc;
            textpss.Text = Options.Textpss;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string acc = textacc.Text;
            string pss = textpss.Text;
            // Empty fields are rejected before any comparison, so DialogResult stays None and the
            // dialog stays open.
            if (acc == "" || pss == "")
            {
                lblMsg.Text = "请输入交易编号和密码";
                return;
            }
            if ((acc == Options.Textacc && pss == Options.Textpss)
                || (acc == Options.Comacc && pss == Options.Compss)
                || (acc == Options.Vipacc && pss == Options.Vippss))
            {
                LoginId = acc;
                DialogResult = DialogResult.OK;
                return;
            }
            lblMsg.Text = "交易编号或密码错误";
        }
    }
}
