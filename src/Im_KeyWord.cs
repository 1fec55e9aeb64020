/*
 * Manages keyword rows in the tb_KeyWord table from a list view: it lists them, searches them by
 * space-separated terms, adds, edits and deletes them, and pages through search results 100 at a
 * time. On load, InitKeyword fills the list in one unpaged query filtered by textBox1's terms. The
 * Search button instead stores the text in m_strWhere, counts matches with QueryCountsPage (which
 * also fills the page combo) and shows page one through InitData. The paging handlers move the
 * shared Page field p and call InitData through DyPage, so a search must have run to set
 * m_intCount. Editing is a two-step exchange: the context menu puts the row ID in textBox2.Tag and
 * changes label3's caption, and btnSave_Click reads both back.
 */
using System;
using System.Data;



using System.Windows.Forms;

namespace CusMarke
{
    public partial class Im_KeyWord : Im_Theme
    {

        public Im_KeyWord()
        {
            InitializeComponent();
            ShowInTaskbar = false;
            Location = FrmConfig.GetFrm_Point();
        }

        /// <summary>
        /// Search text from the last Search click; counting and paging read this instead of
        /// textBox1, so editing the box without searching again leaves the paged results unchanged.
        /// </summary>
        public string m_strWhere = "";
        /// <summary>
        /// Match count from the last QueryCountsPage; paging passes it to p.setPage and shows page
        /// 1 when it is zero.
        /// </summary>
        int m_intCount = 0;
        /// <summary>
        /// Rows loaded by InitKeyword, replaced on each call.
        /// </summary>
        private DataTable m_dtKey = new DataTable();

        private void Im_KeyWord_Load(object sender, EventArgs e)
        {
            // Column order matters: item Text is the ID and SubItems 1, 2 and 3 are keyword, date
            // and state, and the edit code reads the keyword as SubItems[1].
            listView1.BeginUpdate();
            listView1.GridLines = true;
            listView1.FullRowSelect = true;
            listView1.Scrollable = true;
            listView1.View = View.Details;
            listView1.Columns.Add("ID", 50, HorizontalAlignment.Center);
            listView1.Columns.Add("关键词", 320, HorizontalAlignment.Left);
            listView1.Columns.Add("录入时间", 80, HorizontalAlignment.Left);
            listView1.Columns.Add("状态", 80, HorizontalAlignment.Left);
            listView1.EndUpdate();
            // Fills the list once with an unpaged query; the total label and page combo stay
            // untouched until a search runs.
            Thread_InitKeyword();

        }

        private void btnsousuo_Click(object sender, EventArgs e)
        {
            m_strWhere = textBox1.Text;
            // QueryCountsPage also rebuilds cmbJump from the count, so the page choices follow the
            // latest search.
            m_intCount = QueryCountsPage();
            lalTotal.Text = m_intCount.ToString();
            // Starts at page index 0; passing nulls works because the handler ignores its
            // arguments.
            but_first_Click(null, null);
        }

        //初始化关键词列表
        private void InitKeyword(string key)
        {
            m_dtKey = new DataTable();
            listView1.Items.Clear();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            string textKeyword = key.Trim();
            ListViewItem lvi; ListViewItem.ListViewSubItem lvs;
            // Pieces left empty by repeated spaces are skipped by the check below.
            string[] s = textKeyword.Split(' ');
            int i = 0;
            string whereSql = "";
            for (int m = 0; m < s.Length; m++)
            {
                if (s[m] != "")
                {
                    if (i == 0)
                    {
                        // Doubling each single quote keeps a term such as it's inside the SQL
                        // string literal.
                        whereSql = "where Keyword like '%" + s[m].Replace("'", "''") + "%'";
                    }
                    whereSql += " and Keyword like '%" + s[m].Replace("'", "''") + "%'";
                    i += 1;
                }
            }
            // With no terms whereSql stays empty and the query returns the whole table.
            string selKeyword = "SELECT [ID] ,[Keyword],[GatherTime] ,[State] FROM [tb_KeyWord]" + whereSql;
            m_dtKey = sqlHelperACE.GetDataTableQuery(selKeyword);
            int rowscount = m_dtKey.Rows.Count;
            // Shows the number of rows this unpaged load returned.
            lalKeyCount.Text = rowscount.ToString();
            for (int m = 0; m < rowscount; m++)
            {
                // The item Name holds the row ID so rows can be found with Items[id] and read back
                // through Name.
                lvi = new ListViewItem(); lvi.Text = m_dtKey.Rows[m]["ID"].ToString(); lvi.Name = m_dtKey.Rows[m]["ID"].ToString();
                listView1.Items.Add(lvi);
                lvs = new ListViewItem.ListViewSubItem();
                lvs.Text = m_dtKey.Rows[m]["Keyword"].ToString();
                lvi.SubItems.Add(lvs);
                lvs = new ListViewItem.ListViewSubItem();
                // Only the date part of GatherTime is shown, as yyyy-MM-dd.
                lvs.Text = DateTime.Parse(m_dtKey.Rows[m]["GatherTime"].ToString()).ToString("yyyy-MM-dd");
                lvi.SubItems.Add(lvs);
                lvs = new ListViewItem.ListViewSubItem();
                // State 0 shows a text; any other value leaves the status cell blank, but the
                // sub-item is still added so column positions stay aligned.
                if (Convert.ToInt32(m_dtKey.Rows[m]["State"]) == 0) { lvs.Text = "没有数据"; }
                lvi.SubItems.Add(lvs);
            }

        }

        //线程运行
        private void Thread_InitKeyword()
        {
            // Runs on the calling thread; the trimmed search box text becomes the filter.
            string key = textBox1.Text.Trim();
            InitKeyword(key);
        }



        private void btnSave_Click(object sender, EventArgs e)
        {
            string txtkey = textBox2.Text.Trim();
            // Blank input returns before the mode reset below, so a pending edit stays armed.
            if (txtkey == "" || txtkey == null)
            {
                return;
            }
            else
            {
                // label3's caption is the mode flag: toosEdit_Click sets the update caption, and
                // both save paths below reset it to the add caption.
                if (label3.Text == "更新关键词")
                {
                    // The Tag holds the ID string that toosEdit_Click copied from the item Name,
                    // e.g. "7" becomes 7.
                    int idkey = Convert.ToInt32(textBox2.Tag);
                    string ErrorInfo = "";
                    if (sqlHelperACE.EditKeyword(idkey, txtkey, ref ErrorInfo) > 0)
                    {
                        // Items[...] finds the row by the Name set to its ID, so only the keyword
                        // cell changes without a reload.
                        listView1.Items[idkey.ToString()].SubItems[1].Text = txtkey;
                        MessageBox.Show("更新成功！");
                        textBox2.Text = "";
                    }
                    else
                    {
                        MessageBox.Show(ErrorInfo);
                    }
                }
                else
                {

                    // After an insert the search is rerun whether or not it succeeded, which
                    // recounts matches and reloads page one.
                    if (sqlHelperACE.InsertKeyword(txtkey) > 0)
                    {
                        MessageBox.Show("添加成功！");
                        textBox2.Text = "";
                    }
                    btnsousuo_Click(null, null);
                }
                // Runs after success or failure of either path, so a failed update also returns to
                // add mode and drops the stored ID.
                label3.Text = "新增关键词";
                textBox2.Tag = null;
            }
        }

        private void toosEdit_Click(object sender, EventArgs e)
        {
            // FocusedItem can be null when no row has been focused; then nothing changes.
            if (listView1.FocusedItem == null) { return; }
            label3.Text = "更新关键词";
            textBox2.Tag = listView1.FocusedItem.Name;
            textBox2.Text = listView1.FocusedItem.SubItems[1].Text;
        }

        private void toosAdd_Click(object sender, EventArgs e)
        {
            // Only switches the caption back; textBox2.Tag may keep a stored ID, but btnSave_Click
            // ignores it in add mode.
            label3.Text = "新增关键词";
        }


        private void toosDel_Click(object sender, EventArgs e)
        {
            if (listView1.FocusedItem != null)
            {
                if (MessageBox.Show("是否删除？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The item Name is the row ID, so it converts straight to the key.
                    int iid = Convert.ToInt32(listView1.FocusedItem.Name);
                    {
                        // State is re-read from the table rather than from the list, so the check
                        // uses the current stored value.
                        string sqlString1 = "SELECT [State] FROM [tb_KeyWord] WHERE [ID]=" + iid;
                        DataTable dt = new DataTable();
                        dt = sqlHelperACE.GetDataTableQuery(sqlString1);
                        if (dt.Rows.Count > 0)
                        {
                            // Only rows with State zero or below may be deleted; larger values
                            // show a refusal message.
                            if (Convert.ToInt32(dt.Rows[0][0]) <= 0)
                            {
                                sqlString1 = "DELETE FROM [tb_KeyWord]  WHERE ID=" + listView1.FocusedItem.Name;

                                if (sqlHelperACE.ExecuteNonQuery(sqlString1) > 0)
                                {
                                    // The row leaves the list only after the DELETE reports an
                                    // affected row; the count and paging labels are not
                                    // recalculated.
                                    listView1.FocusedItem.Remove();
                                    MessageBox.Show("删除成功！");
                                }
                            }
                            else
                            {
                                MessageBox.Show("该关键词下有记录，不能修改！");
                            }
                        }
                        else
                        {
                            MessageBox.Show("没有该条数据！");
                        }
                    }
                }
            }
        }


        //查询数据
        private void InitData(Page p)
        {
            listView1.Items.Clear();
            ListViewItem lvi; ListViewItem.ListViewSubItem lvs;
            string selString = string.Empty;
            string textKeyword = m_strWhere.Trim();
            // Example: "red  shoe" splits into "red", "" and "shoe"; the empty piece is skipped
            // and the filter becomes where Keyword like '%red%' and Keyword like '%shoe%'.
            string[] s = textKeyword.Split(' ');
            int i = 0;
            string where = "";
            for (int j = 0; j < s.Length; j++)
            {
                if (s[j] != "")
                {
                    if (i == 0)
                    {
                        where = "where Keyword like '%" + s[j].Replace("'", "''") + "%'";
                    }
                    else
                    {
                        where += " and Keyword like '%" + s[j].Replace("'", "''") + "%'";
                    }
                    i += 1;
                }
            }
            // Page 0 takes the first N matches by ID; later pages skip the first N×index matching
            // IDs with NOT IN and reapply the same filter to the outer query.
            if (p.PageIndex == 0)
            {
                selString = "SELECT top {0}   [ID] ,[Keyword],[GatherTime] ,[State] FROM [tb_KeyWord]  " + where;
            }
            else
            {
                selString = "SELECT top {0}   [ID] ,[Keyword],[GatherTime] ,[State] FROM [tb_KeyWord] where ";
                selString += "  ID not in(select top  {1} [ID] from tb_KeyWord  " + where + "  order by ID )";
                // Substring(5) drops the leading "where" so the conditions can follow "and".
                if (where != "") { selString += " and   " + where.Substring(5); }
            }
            selString += " order by ID";
            // Page size is fixed at 100 here and in QueryCountsPage, matching the lalPerPage
            // caption.
            p.PageNumber = 100;

            // {0} is the page size and {1} the rows to skip. Example: PageIndex 2 gives top 100
            // whose ID is not among the first 200 matching IDs, i.e. matches 201 to 300 in ID
            // order.
            selString = string.Format(selString, p.PageNumber, p.PageNumber * p.PageIndex);
            // m_intCount comes from the last search, so this passes the count as it was when that
            // search ran.
            p.setPage(p.PageNumber, m_intCount, p.PageIndex);
            DataTable dt = new DataTable();
            dt = sqlHelperACE.GetDataTableQuery(selString);

            listView1.Items.Clear();
            int rowscount = dt.Rows.Count;
            for (i = 0; i < rowscount; i++)
            {

                lvi = new ListViewItem(); lvi.Text = dt.Rows[i]["ID"].ToString(); lvi.Name = dt.Rows[i]["ID"].ToString();
                listView1.Items.Add(lvi);
                lvs = new ListViewItem.ListViewSubItem();
                lvs.Text = dt.Rows[i]["Keyword"].ToString();
                lvi.SubItems.Add(lvs);
                lvs = new ListViewItem.ListViewSubItem();
                lvs.Text = DateTime.Parse(dt.Rows[i]["GatherTime"].ToString()).ToString("yyyy-MM-dd");
                lvi.SubItems.Add(lvs);
                lvs = new ListViewItem.ListViewSubItem();
                if (Convert.ToInt32(dt.Rows[i]["State"]) == 0) { lvs.Text = "没有数据"; }
                lvi.SubItems.Add(lvs);
            }

        }
        /// <summary>
        /// Paging state shared by InitData, QueryCountsPage and the navigation handlers; PageIndex
        /// is zero-based.
        /// </summary>
        Page p = new Page();

        //动态查询记录数及页码
        private void DyPage()
        {
            InitData(p);
        }

        //查询总记录数
        public int QueryCountsPage()
        {
            string textKeyword = m_strWhere.Trim();
            string[] s = textKeyword.Split(' ');
            int i = 0;
            string where = "";
            for (int j = 0; j < s.Length; j++)
            {
                if (s[j] != "")
                {
                    if (i == 0)
                    {
                        where = "where Keyword like '%" + s[j].Replace("'", "''") + "%'";
                    }
                    else
                    {
                        where = where + " and Keyword like '%" + s[j].Replace("'", "''") + "%'";
                    }
                    i += 1;
                }
            }
            string selString = string.Empty;
            int count = 0;
            // count(*) returns one row even with no matches, giving a count of 0 in that case.
            selString = "SELECT count(*) FROM [tb_KeyWord] " + where;
            DataTable dt = new DataTable();
            dt = sqlHelperACE.GetDataTableQuery(selString);
            if (dt.Rows.Count > 0)
            {
                p.PageNumber = 100;
                cmbJump.Items.Clear();
                count = Convert.ToInt32(dt.Rows[0][0]);
                // Page count is the ceiling of count/100: 250 gives 2 with remainder 50, so 3
                // pages and combo items 1 to 3; 0 matches gives no items.
                int zongpage = count / p.PageNumber;
                if (count % p.PageNumber != 0)
                {
                    zongpage = zongpage + 1;
                }

                for (i = 1; i <= zongpage; i++)
                {
                    cmbJump.Items.Add(i.ToString());
                }

            }
            return count;
        }



        #region *页码事件集合*
        //首页
        private void but_first_Click(object sender, EventArgs e)
        {
            p.PageIndex = 0;
            DyPage();
            // With no matches the label still reads 1 instead of a computed page.
            if (m_intCount == 0)
            {
                lalCurve.Text = "1";
            }
            else
            {
                lalCurve.Text = (p.PageIndex + 1).ToString();
            }

        }

        //上一页
        private void but_before_Click(object sender, EventArgs e)
        {
            // Stepping back from index 0 is clamped, so Previous on page one reloads page one.
            p.PageIndex = p.PageIndex - 1;
            if (p.PageIndex <= 0)
            {
                p.PageIndex = 0;
            }
            DyPage();
            if (m_intCount == 0)
            {
                lalCurve.Text = "1";
            }
            else
            {
                lalCurve.Text = (p.PageIndex + 1).ToString();
            }
        }

        //下一页
        private void but_next_Click(object sender, EventArgs e)
        {
            p.PageIndex = p.PageIndex + 1;
            // When the step reaches p.AllPage it is pulled back to AllPage - 1, so Next on the
            // last page reloads that page.
            if (p.PageIndex == p.AllPage)
            {
                p.PageIndex = p.AllPage - 1;
            }

            DyPage();
            if (m_intCount == 0)
            {
                lalCurve.Text = "1";
            }
            else
            {
                lalCurve.Text = (p.PageIndex + 1).ToString();
            }
        }


        //跳转
        private void but_tiaozhuang_Click(object sender, EventArgs e)
        {
            int pi = 1;
            if (cmbJump.SelectedIndex > 0)
            {
                pi = Convert.ToInt32(cmbJump.SelectedItem);
            }
            if (pi > p.AllPage)
            {
                pi = p.AllPage;
                p.PageIndex = pi - 1;
            }
            else
            {
                p.PageIndex = pi - 1;
            }
            DyPage();
            lalCurve.Text = p.AllPage.ToString();
            lalCurve.Text = (p.PageIndex + 1).ToString();
        }

        #endregion        

        private void cmbJump_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the list without a selection does nothing.
            if (cmbJump.SelectedItem == null)
            {
                return;
            }
            {
                // Combo items are 1-based page strings; choosing 3 sets PageIndex 2, and values
                // above p.AllPage are clamped to the last page.
                int pi = Convert.ToInt32(cmbJump.SelectedItem);
                if (pi > p.AllPage)
                {
                    pi = p.AllPage;
                    p.PageIndex = pi - 1;
                }
                else
                {
                    p.PageIndex = pi - 1;
                }
                DyPage();
                lalCurve.Text = p.AllPage.ToString();
                // The label ends up showing the 1-based page just loaded.
                lalCurve.Text = (p.PageIndex + 1).ToString();
            }
        }

    }
}
