/*
 * Manages client categories stored in tb_ClientClass through a list view, a text box and a context
 * menu. LoadListview fills the list with one item per row, keeping the row ID in the item's Name
 * and the category text in its second sub-item. The text box's Tag holds the editing state: null
 * means Save inserts a new row, while a value is the ID of the row being edited, set by the update
 * menu item and cleared by the add item or after a save. When strType is "CustManag", closing the
 * form tells the owning CustManag form to reload its tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CusMarke
{
    public partial class ClientClass : Im_Theme
    {
        /// <summary>
        /// When set to "CustManag", the Owner must be a CustManag, because FormClosing casts it to
        /// that type.
        /// </summary>
        public string strType = "";

        public ClientClass()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            Location = FrmConfig.GetFrm_Point();
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A null Tag means insert mode; otherwise the Tag holds the ID of the row chosen
            // through the update menu item.
            if (txtClientClass.Tag == null)
            {
                string strClientClass = txtClientClass.Text.Trim();
                if (strClientClass == "")
                {
                    MessageBox.Show("请填写客户分类！"); return;
                }
                // Single quotes are doubled so that a name such as O'Neil is written as 'O''Neil'
                // inside the SQL literal.
                string sql = "INSERT INTO [tb_ClientClass]([ClientClass])" +
                     "VALUES('" + strClientClass.Replace("'", "''") + "')";
                if (sqlHelperACE.ExecuteNonQuery(sql) > 0)
                {
                    MessageBox.Show("添加成功！");
                    LoadListview();
                }
                else
                {
                    MessageBox.Show("添加失败！");
                }
            }
            else
            {
                if (txtClientClass.Tag == null)
                {
                    MessageBox.Show("请选手客户分类！"); return;
                }
                if (txtClientClass.Text == "")
                {
                    MessageBox.Show("请填写客户分类！"); return;
                }
                string sql = "UPDATE [tb_ClientClass] SET [ClientClass] = '" + txtClientClass.Text.Trim().Replace("'", "''") +
                    "' WHERE ID=" + txtClientClass.Tag;
                if (sqlHelperACE.ExecuteNonQuery(sql) > 0)
                {
                    MessageBox.Show("更新成功！");
                    // The item is looked up by its Name key, which is the row ID, so only its text
                    // changes and the list is not reloaded.
                    listView1.Items[txtClientClass.Tag.ToString()].SubItems[1].Text = txtClientClass.Text.Trim();
                }
                else
                {
                    MessageBox.Show("更新失败！");
                }
            }
            // Reached after a successful or failed insert or update, but not after an early
            // return, and puts the form back in insert mode.
            txtClientClass.Tag = null;
            txtClientClass.Text = null;
            label1.Text = "新增分类";
        }
        System.Windows.Forms.ListViewItem lvItem;
        System.Windows.Forms.ListViewItem.ListViewSubItem lvSubItem;
        private void ClientClass_Load(object sender, EventArgs e)
        {

            /*初始化数据表项*/
            listView1.BeginUpdate();
            listView1.GridLines = true;
            listView1.FullRowSelect = true;
            listView1.Scrollable = true;
            listView1.View = View.Details;
            // The narrow first column shows the item's own text, which stays empty because items
            // only get a Name; categories appear in the second column.
            listView1.Columns.Add("", 25, HorizontalAlignment.Center);
            listView1.Columns.Add("客户分类", 200, HorizontalAlignment.Left);
            listView1.EndUpdate();

            LoadListview();
        }
        private void LoadListview()
        {
            // Clearing first keeps repeated calls, such as the one after an insert, from adding
            // duplicate rows.
            listView1.Items.Clear();
            string sqlCmds = "SELECT [ID],[ClientClass] FROM [tb_ClientClass]   ORDER BY ID";
            DataTable orderdata = new DataTable();
            orderdata = sqlHelperACE.GetDataTableQuery(sqlCmds);
            for (int i = 0; i < orderdata.Rows.Count; i++)
            {
                lvItem = new ListViewItem();
                // The row ID kept here is the key that update and delete use later.
                lvItem.Name = orderdata.Rows[i][0].ToString();
                listView1.Items.Add(lvItem);
                lvSubItem = new ListViewItem.ListViewSubItem();
                lvSubItem.Text = orderdata.Rows[i][1].ToString();
                lvItem.SubItems.Add(lvSubItem);
            }
        }
        //更新
        private void toosGengxin_Click(object sender, EventArgs e)
        {
            if (listView1.FocusedItem != null)
            {
                // The item's Name yields the row ID set in LoadListview.
                txtClientClass.Tag = listView1.FocusedItem.Name;
                // SubItems[1] is the category sub-item added in LoadListview; SubItems[0] is the
                // item's own blank text.
                txtClientClass.Text = listView1.FocusedItem.SubItems[1].Text;
                label1.Text = "更新分类";
            }
        }
        //删除
        private void toosDel_Click(object sender, EventArgs e)
        {
            if (listView1.FocusedItem != null)
            {
                if (MessageBox.Show("是否删除？", "",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string sql = "DELETE FROM [tb_ClientClass]  WHERE ID=" + listView1.FocusedItem.Name;
                    if (sqlHelperACE.ExecuteNonQuery(sql) > 0)
                    {
                        // The item is removed from the list only when the delete affected a row;
                        // if no row was affected, nothing is shown.
                        listView1.FocusedItem.Remove();
                        MessageBox.Show("删除成功！");
                    }
                }
            }
        }
        //新增
        private void toosAdd_Click(object sender, EventArgs e)
        {
            txtClientClass.Tag = null;
            txtClientClass.Text = null;
            label1.Text = "新增分类";
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ClientClass_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Owner is cast without a check, so it must be a CustManag form whenever strType
            // has this value.
            if (strType == "CustManag")
            {
                CustManag frm = (CustManag)this.Owner;
                frm.LoadTreeView();
            }
        }
    }
}
