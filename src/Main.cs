/*
 * Main window whose five buttons each open one of the management windows: customers, keywords,
 * mail, search records and call records. Each handler creates a new instance and shows it
 * modelessly, so the main window stays usable and repeated clicks open further copies.
 */
using System;
using System.Windows.Forms;

namespace CusMarke
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 客户管理
        /// </summary>
        private void btnCustManag_Click(object sender, EventArgs e)
        {
            // Show returns at once, and no owner is passed, so the new window lives on its own
            // beside the main window.
            new CustManag().Show();
        }

        /// <summary>
        /// 关键词管理
        /// </summary>
        private void btnKeyWord_Click(object sender, EventArgs e)
        {
            new Im_KeyWord().Show();
        }

        /// <summary>
        /// 邮箱管理
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            new Email.Im_Email().Show();
        }

        /// <summary>
        /// 搜索记录
        /// </summary>
        private void btnAccurateSearch_Click(object sender, EventArgs e)
        {
            new Search.AccurateSearch().Show();
        }

        /// <summary>
        /// 来电记录
        /// </summary>
        private void btnCallUplishi_Click(object sender, EventArgs e)
        {
            new GSM_SM.CallUplishi().Show();
        }
    }
}
