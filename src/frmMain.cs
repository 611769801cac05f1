/*
 * Main window whose title shows the login account passed to its constructor.
 */
using System.Windows.Forms;

namespace FenleRex
{
    /// <summary>
    /// 主窗口，标题显示登录的交易编号。
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain(string loginId)
        {
            InitializeComponent();
            Text = "FenleRex - " + loginId;
        }
    }
}
