/*
 * Lists the mailbox rows of tb_Email in a checkable list view and lets the user add, edit and
 * delete mailboxes, make one the default, and set or clear the random mark on the focused row or
 * on all checked rows. Each list item's Name holds the row's ID, which serves both as the WHERE
 * value in the SQL the handlers build and as the key for Items[...] lookups. LoadEmail fills the
 * list after the Load handler builds the columns; the other handlers change the database first and
 * then patch the cells of the affected rows instead of reloading. Adding and editing are handed to
 * the EditEmail form, opened with this form as its owner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace CusMarke.Email
{
    /// <summary>
    /// 邮箱管理
    /// </summary>
    public partial class Im_Email : Im_Theme
    {
        public Im_Email()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            this.Location = FrmConfig.GetFrm_Point();
        }

        private void Im_Email_Load(object sender, EventArgs e)
        {
            // The five columns must exist before LoadEmail runs, since sub-items are filled by
            // position: ID, account, type name, default flag, random flag, which puts the default
            // flag in SubItems[3] and the random flag in SubItems[4].
            listView1.BeginUpdate();
            listView1.GridLines = true;//设置显示网格线
            listView1.FullRowSelect = true;//设置是否允许用户在listview内进行全行选择
            listView1.Scrollable = true;
            listView1.View = View.Details;//设置显示的方式
            listView1.Columns.Add("编号", 50, HorizontalAlignment.Left);
            listView1.Columns.Add("邮箱账号", 200, HorizontalAlignment.Left);
            listView1.Columns.Add("邮箱类型", 130, HorizontalAlignment.Left);
            listView1.Columns.Add("默认", 50, HorizontalAlignment.Left);
            listView1.Columns.Add("随机", 50, HorizontalAlignment.Left);
            listView1.EndUpdate();//结束数据处理，UI界面一次性绘制。
            LoadEmail();
        }
        /// <summary>
        /// 加载邮箱
        /// </summary>
        public void LoadEmail()
        {
            // Clearing first lets this method be called again to rebuild the list without
            // duplicating rows.
            listView1.Items.Clear();           
            DataTable dt = new DataTable();
            ListViewItem lv;
            ListViewItem.ListViewSubItem lvi;
            // The left join keeps mailboxes whose EmailType has no match in tb_EmailSendBoxType;
            // their type name comes back as DBNull, which shows as an empty string through
            // ToString.
            string strSql = "SELECT e.[ID],[EmailUseName],[Name] ,[EDefault],[RandomMark]" +
                              " FROM [tb_Email] as e left join tb_EmailSendBoxType as et on e.[EmailType]=et.ID";
            dt = sqlHelperACE.GetDataTableQuery(strSql);            
            int rowCount = dt.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                lv = new ListViewItem();
                // The ID goes into Name as well as Text so later handlers can find the item with
                // Items[id] and pass the same ID back into their SQL.
                lv.Name = dt.Rows[i][0].ToString();
                lv.Text = dt.Rows[i][0].ToString();
                listView1.Items.Add(lv);
                // Rows alternate colors by position: rows 0, 2, 4 are light sky blue and rows 1,
                // 3, 5 white; Items[i] is the item just added because the list was cleared and is
                // filled in order.
                if (i % 2 == 0)
                {
                    listView1.Items[i].BackColor = Color.LightSkyBlue;
                }
                else
                {
                    listView1.Items[i].BackColor = Color.White;
                }
                lvi = new ListViewItem.ListViewSubItem();
                lvi.Text = dt.Rows[i][1].ToString();
                lv.SubItems.Add(lvi);

                lvi = new ListViewItem.ListViewSubItem();
                lvi.Text = dt.Rows[i][2].ToString();
                lv.SubItems.Add(lvi);

                lvi = new ListViewItem.ListViewSubItem();
                // The flag is compared as an integer, so only the value 1 shows 是 and any other
                // number shows 否; the random flag below follows the same rule.
                if(Convert.ToInt32(dt.Rows[i][3]) == 1)
                {
                    lvi.Text = "是";
                }
                else
                {
                    lvi.Text = "否";
                }
                lv.SubItems.Add(lvi);

                lvi = new ListViewItem.ListViewSubItem();
                if (Convert.ToInt32(dt.Rows[i][4]) == 1)
                {
                    lvi.Text = "是";
                }
                else
                {
                    lvi.Text = "否";
                }
                lv.SubItems.Add(lvi);
            }
        }
        /// <summary>
        /// 将编号转换为可安全拼接到SQL中的数字
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static string ToSqlId(string id)
        {
            int value;
            // A Name that does not parse as an int becomes the SQL keyword NULL, so the
            // statement's ID=NULL test matches no row under SQL comparison rules; for example "12"
            // yields "12" while "abc" yields "NULL".
            return int.TryParse(id, out value) ? value.ToString() : "NULL";
        }
        /// <summary>
        /// 新增邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toosAdd_Click(object sender, EventArgs e)
        {
            // Shown modelessly, so this handler returns at once and does not reload the list
            // itself.
            EditEmail frm = new EditEmail();
            frm.Owner = this;
            frm.Show();
        }
        /// <summary>
        /// 修改邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditEmail_Click(object sender, EventArgs e)
        {
            if (listView1.FocusedItem == null)
            { return; }
            EditEmail frm = new EditEmail();
            // The mode string and the row ID are set before Show so the editor opens on the
            // focused mailbox; Convert.ToInt32 reads the ID that LoadEmail stored in Name.
            frm.m_strFrmType = "Edit";
            frm.m_intEditID = Convert.ToInt32(listView1.FocusedItem.Name);
            frm.Owner = this;
            frm.Show();  
        }
        /// <summary>
        /// 删除邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelEmail_Click(object sender, EventArgs e)
        {
            if (listView1.FocusedItem != null)
            {
                if (MessageBox.Show("是否删除？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The list item is removed only when the delete reports at least one affected
                    // row, so the list stays as it was when the ID matches nothing.
                    string sql = "DELETE FROM [tb_Email]  WHERE ID=" + ToSqlId(listView1.FocusedItem.Name);
                    if (sqlHelperACE.ExecuteNonQuery(sql) > 0)
                    {
                        listView1.FocusedItem.Remove();
                        MessageBox.Show("删除成功！");
                    }
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 设为默认邮箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toosMoren_Click(object sender, EventArgs e)
        {
            if (listView1.FocusedItem != null)
            {
                if (MessageBox.Show("是否设置为默认？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Clearing every default first, in the table and in column 3 of all rows,
                    // leaves at most one mailbox marked as default once the next update sets the
                    // chosen one; if that second update affects no row, every row shows 否.
                    string sql = "UPDATE [tb_Email] SET EDefault=0 where  EDefault=1";
                    sqlHelperACE.ExecuteNonQuery(sql);
                    for (int i = 0; i < listView1.Items.Count; i++)
                    {
                        listView1.Items[i].SubItems[3].Text = "否";
                    }

                    sql = "UPDATE [tb_Email] SET EDefault=1 where  ID=" + ToSqlId(listView1.FocusedItem.Name);
                    if (sqlHelperACE.ExecuteNonQuery(sql) > 0)
                    {
                        // Items[...] looks the row up by its key, the ID stored in Name, which
                        // finds the focused item itself.
                        listView1.Items[listView1.FocusedItem.Name].SubItems[3].Text = "是";
                        MessageBox.Show("默认账号设置成功！");
                    }                    
                }
            }     
        }

        private void toosTest_Click(object sender, EventArgs e)
        {

        }

        private void toosDaoru_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 设置随机标记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toosSetRandomMark_Click(object sender, EventArgs e)
        {
            if (listView1.FocusedItem != null)
            {
                if (MessageBox.Show("是否设置随机标记？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only the focused row is updated here; checked rows are handled by
                    // SetChkRandomMark_Click.
                    string sql = "UPDATE [tb_Email] SET RandomMark=1 where  ID=" + ToSqlId(listView1.FocusedItem.Name);
                    if (sqlHelperACE.ExecuteNonQuery(sql) > 0)
                    {
                       
                        MessageBox.Show("随机标记设置成功！");
                        listView1.Items[listView1.FocusedItem.Name].SubItems[4].Text = "是";
                    }
                }
            }
        }

        private void SetChkRandomMark_Click(object sender, EventArgs e)
        {
            
            string sql = "";
            bool failed = false;
            // Each checked item gets its own statement; a row whose update affects nothing keeps
            // its old cell text and sets failed, which suppresses the success message, and no
            // other message is shown then. With no checked items nothing happens.
            if (listView1.CheckedItems.Count > 0)
            {
                int iCnt = listView1.CheckedItems.Count;
                for (int i = 0; i < iCnt; i++)
                {
                    sql = "UPDATE [tb_Email] SET RandomMark=1 where  ID=" + ToSqlId(listView1.CheckedItems[i].Name);

                    if (sqlHelperACE.ExecuteNonQuery(sql) <= 0)
                    {
                        failed = true;
                    }
                    else
                    {
                        listView1.Items[listView1.CheckedItems[i].Name].SubItems[4].Text = "是";
                    }
                }

                if (!failed)
                {
                    MessageBox.Show("设置勾选随机标记成功！");
                }
            }            
        }

        private void toosquxiaoRM_Click(object sender, EventArgs e)
        {
            if (listView1.FocusedItem != null)
            {
                if (MessageBox.Show("是否设置随机标记？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Clears the mark (RandomMark=0) of the focused row only and shows 否 in column
                    // 4 after a successful update.
                    string sql = "UPDATE [tb_Email] SET RandomMark=0 where  ID=" + ToSqlId(listView1.FocusedItem.Name);
                    if (sqlHelperACE.ExecuteNonQuery(sql) > 0)
                    {
                        MessageBox.Show("随机标记取消成功！");
                        listView1.Items[listView1.FocusedItem.Name].SubItems[4].Text = "否";
                    }
                }
            }
        }

        private void 取消勾选随机标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sql = "";
            bool failed = false;
            // Mirrors SetChkRandomMark_Click with RandomMark=0 and 否: every checked row is updated
            // separately, and the message appears only when no update affected zero rows.
            if (listView1.CheckedItems.Count > 0)
            {
                int iCnt = listView1.CheckedItems.Count;
                for (int i = 0; i < iCnt; i++)
                {
                    sql = "UPDATE [tb_Email] SET RandomMark=0 where  ID=" + ToSqlId(listView1.CheckedItems[i].Name);

                    if (sqlHelperACE.ExecuteNonQuery(sql) <= 0)
                    {
                        failed = true;
                    }
                    else
                    {
                        listView1.Items[listView1.CheckedItems[i].Name].SubItems[4].Text = "否";
                    }
                }

                if (!failed)
                {
                    MessageBox.Show("设置勾选随机标记成功！");
                }
            } 
        }
    }
}
