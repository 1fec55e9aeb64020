/*
 * Adds or updates one mailbox row in tb_Email, with its type picked from tb_EmailSendBoxType. Load
 * binds the type list first and, in Edit mode, fills the account and type from the row with
 * m_intEditID. Save then updates that row or inserts a new one with EDefault and RandomMark set to
 * 0. On success the owning window reloads its list and this window closes; on failure it stays
 * open so the input can be retried.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CusMarke.Email
{
    /// <summary>
    /// 新增、修改邮箱
    /// </summary>
    public partial class EditEmail : Im_Theme
    {
        /// <summary>
        /// 打开方式：Edit 为修改，其余为新增
        /// </summary>
        public string m_strFrmType = "";
        /// <summary>
        /// 修改的邮箱ID
        /// </summary>
        public int m_intEditID = 0;

        public EditEmail()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            this.Location = FrmConfig.GetFrm_Point();
        }

        private void EditEmail_Load(object sender, EventArgs e)
        {
            cmbEmailType.DisplayMember = "Name";
            cmbEmailType.ValueMember = "ID";
            // Binding before the Edit lookup matters: SelectedValue below can only match an ID
            // once the list holds the rows.
            cmbEmailType.DataSource = sqlHelperACE.GetDataTableQuery("SELECT [ID],[Name] FROM [tb_EmailSendBoxType] ORDER BY ID");
            if (m_strFrmType == "Edit")
            {
                DataTable dt = sqlHelperACE.GetDataTableQuery("SELECT [EmailUseName],[EmailType] FROM [tb_Email] WHERE [ID]=?", m_intEditID);
                if (dt.Rows.Count > 0)
                {
                    txtEmailUseName.Text = dt.Rows[0][0].ToString();
                    cmbEmailType.SelectedValue = dt.Rows[0][1];
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string strEmail = txtEmailUseName.Text.Trim();
            if (strEmail == "")
            {
                MessageBox.Show("请填写邮箱账号！"); return;
            }
            bool isEdit = m_strFrmType == "Edit";
            // Parameters follow the order of the ? marks; the type saved is the combo's ID value,
            // not its displayed name.
            int count = isEdit
                ? sqlHelperACE.ExecuteNonQuery("UPDATE [tb_Email] SET [EmailUseName]=?,[EmailType]=? WHERE [ID]=?", strEmail, cmbEmailType.SelectedValue, m_intEditID)
                : sqlHelperACE.ExecuteNonQuery("INSERT INTO [tb_Email]([EmailUseName],[EmailType],[EDefault],[RandomMark]) VALUES(?,?,0,0)", strEmail, cmbEmailType.SelectedValue);
            if (count > 0)
            {
                MessageBox.Show(isEdit ? "更新成功！" : "添加成功！");
                ((Im_Email)this.Owner).LoadEmail();
                this.Close();
            }
            else
            {
                MessageBox.Show(isEdit ? "更新失败！" : "添加失败！");
            }
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
