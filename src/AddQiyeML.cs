/*
 * Edits one customer row in tb_SearchData through ten text boxes and a client-class list. strType
 * picks the mode: Add starts blank, any other value loads the row with EditID, and CustManagShow
 * then locks every input and hides Save. The boxes and the column list share one order, so loading
 * reads columns by position and saving passes parameters by position. Save updates the row only
 * when strType is Edit and otherwise inserts, stamping searchtime with the current time either
 * way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CusMarke
{
    /// <summary>
    /// 客户资料：新增（Add）、修改（Edit）、查看（CustManagShow）
    /// </summary>
    public partial class AddQiyeML : Im_Theme
    {
        /// <summary>
        /// 修改或查看的客户ID
        /// </summary>
        public int EditID = 0;
        /// <summary>
        /// 打开方式：Add、Edit、CustManagShow
        /// </summary>
        public string strType = "";

        /// <summary>
        /// 与 Fields 一一对应的列
        /// </summary>
        private const string m_strColumns = "[LinkMan],[duty],[Name],[Industry],[Founded],[Tel],[Mobile],[Fax],[Email],[Address]";

        public AddQiyeML()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            Location = FrmConfig.GetFrm_Point();
        }

        /// <summary>
        /// 客户资料的输入框，顺序同 m_strColumns
        /// </summary>
        private TextBox[] Fields
        {
            // Builds a fresh array on every read; index i pairs with the i-th name in
            // m_strColumns, e.g. index 2 is txtName and [Name].
            get { return new TextBox[] { txtLinkMan, txtDuty, txtName, txtIndustry, txtFounded, txtTel, txtMobile, txtFax, txtEmail, txtAddress }; }
        }

        private void AddQiyeML_Load(object sender, EventArgs e)
        {
            cmbClientClass.DisplayMember = "ClientClass";
            cmbClientClass.ValueMember = "ID";
            cmbClientClass.DataSource = sqlHelperACE.GetDataTableQuery("SELECT [ID],[ClientClass] FROM [tb_ClientClass] ORDER BY ID");
            if (strType == "Add")
            {
                return;
            }
            TextBox[] fields = Fields;
            // Column i of the result is the i-th name in m_strColumns, so the loop below can read
            // by index; ClientClassID comes last and is read by name.
            DataTable dt = sqlHelperACE.GetDataTableQuery("SELECT " + m_strColumns + ",[ClientClassID] FROM [tb_SearchData] WHERE [ID]=?", EditID);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    fields[i].Text = dt.Rows[0][i].ToString();
                }
                // Works because the list was bound first, so the stored ID can match one of its
                // items.
                cmbClientClass.SelectedValue = dt.Rows[0]["ClientClassID"];
            }
            // 查看：只读，不能保存
            if (strType == "CustManagShow")
            {
                foreach (TextBox txt in fields)
                {
                    txt.ReadOnly = true;
                }
                cmbClientClass.Enabled = false;
                btnSave.Visible = false;
            }
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("请填写公司名称！"); return;
            }
            // Ten trimmed texts, then searchtime, then the class ID give twelve values in the
            // order of the ? marks in both statements; Edit appends EditID as the thirteenth, for
            // WHERE [ID]=?.
            List<object> values = new List<object>();
            foreach (TextBox txt in Fields)
            {
                values.Add(txt.Text.Trim());
            }
            // 更新时间
            values.Add(DateTime.Now);
            values.Add(cmbClientClass.SelectedValue);
            if (strType == "Edit")
            {
                values.Add(EditID);
                string sql = "UPDATE [tb_SearchData] SET [LinkMan]=?,[duty]=?,[Name]=?,[Industry]=?,[Founded]=?,[Tel]=?,[Mobile]=?,[Fax]=?,[Email]=?,[Address]=?,[searchtime]=?,[ClientClassID]=? WHERE [ID]=?";
                MessageBox.Show(sqlHelperACE.ExecuteNonQuery(sql, values.ToArray()) > 0 ? "更新成功！" : "更新失败！");
            }
            else
            {
                string sql = "INSERT INTO [tb_SearchData](" + m_strColumns + ",[searchtime],[ClientClassID]) VALUES(?,?,?,?,?,?,?,?,?,?,?,?)";
                MessageBox.Show(sqlHelperACE.ExecuteNonQuery(sql, values.ToArray()) > 0 ? "添加成功！" : "添加失败！");
            }
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
