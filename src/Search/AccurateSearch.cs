/*
 * Shows saved precise-search records whose dtTime lies strictly between two picked dates, 100 per
 * page, in a checkbox list view. A search click runs a COUNT query, which also stores the date
 * range and fills the page-jump combo, then loads page one. The paging handlers all change the
 * shared Page object p and reload through DyPage and InitData. InitData uses m_intCount, dtTime1
 * and dtTime2 from the last search, so QueryCountsPage must run before any page loads.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Management;
using System.Data.OleDb;


namespace CusMarke.Search
{
    public partial class AccurateSearch : Im_Theme
    {
        #region 变量
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared paging state; PageIndex is zero-based, and the label shows PageIndex + 1.
        /// </summary>
        Page p = new Page();
        public string m_strWhere = "";
        /// <summary>
        /// Row total from the last search. InitData loads nothing while it is zero.
        /// </summary>
        int m_intCount = 0;//总数量
        /// <summary>
        /// Date range saved by QueryCountsPage. Paging keeps using it even if the pickers change
        /// later.
        /// </summary>
        private DateTime dtTime1;
        private DateTime dtTime2;

        #endregion

        #region 窗体初始化
        public AccurateSearch()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            // Each column here matches the position of the field in InitData's SELECT list, so
            // both must change together.
            this.Location = FrmConfig.GetFrm_Point();
        }
        #endregion 

        #region 窗体加载
        private void AccurateSearch_Load(object sender, EventArgs e)
        {           
            listView1.BeginUpdate();
            listView1.GridLines = true;
            listView1.FullRowSelect =true;
            listView1.Scrollable = true;
            listView1.View = View.Details;
            //编号(50),搜索时间(130),省份(60),地市(75),区县(75),地址(130),单位(130),联系人(50),关键词(120),结果数(50)
            listView1.Columns.Add("编号", 50);
            listView1.Columns.Add("搜索时间", 130);
            listView1.Columns.Add("省份", 60);
            listView1.Columns.Add("地市", 75);
            listView1.Columns.Add("区县", 75);
            listView1.Columns.Add("地址", 130);
            listView1.Columns.Add("单位", 130);
            listView1.Columns.Add("联系人", 50);
            listView1.Columns.Add("关键词", 120);
            listView1.Columns.Add("结果数", 50);

            listView1.EndUpdate();
        }
        #endregion

        #region 搜索
        private void btnsousuo_Click(object sender, EventArgs e)
        {
            // The count has to come first. It saves the date range and sets m_intCount, and
            // InitData uses both.
            m_intCount = QueryCountsPage();//获取总数
            this.lalTotal.Text = m_intCount.ToString();
            but_first_Click(null, null);//放到后面加载
            
        }
        #endregion 

        #region 关闭窗体
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 初始化列表
        /// <summary>
        /// Clears the list, then fills it with one page of rows when the last count was above zero;
        /// with a zero count the list is just left empty.
        /// </summary>
        private void InitData(Page p)
        {                  
            listView1.Items.Clear();
            ListViewItem tmpItem;
            ListViewItem.ListViewSubItem tmpSubItem;
            string strSql = string.Empty;
            if (m_intCount>0)
            {
                // Page 0 takes the first 100 IDs in range. Later pages skip the first PageNumber ×
                // PageIndex IDs with NOT IN. For example, PageIndex 2 skips the top 200 IDs and
                // takes the next 100, ordered by ID.
                if (p.PageIndex == 0)
                {
                    strSql = "SELECT top {0}  [ID] ,[dtTime] ,[Provinces] ,[cities],[Area] ,[address],[unit],[contact],[KeyWords],[SousuoCount]    FROM [tbAccurateSearchRecord]  ";
                    // Dates go between # marks, the date literal form in Jet/ACE SQL.
                    strSql += "  WHERE   [dtTime]  >#" + this.dtTime1 + "# and [dtTime]  <#" + this.dtTime2 + "#   ORDER BY ID";
                }
                else
                {
                    strSql = "SELECT top {0}  [ID] ,[dtTime] ,[Provinces] ,[cities],[Area] ,[address],[unit],[contact],[KeyWords],[SousuoCount]    FROM [tbAccurateSearchRecord] where ";
                    strSql += "  ID not in(select top  {1} [ID] from tbAccurateSearchRecord WHERE   [dtTime]  >#" + this.dtTime1 + "# and [dtTime]  <#" + this.dtTime2 + "#   ORDER BY ID )";
                    strSql += "  and   [dtTime]  >#" + this.dtTime1 + "# and [dtTime]  <#" + this.dtTime2 + "#   ORDER BY ID";
                }
                p.PageNumber = 100;          
                // Fills {0} with the page size and {1} with the skip count. The page-0 query has
                // no {1}, so string.Format ignores that argument.
                strSql = string.Format(strSql, p.PageNumber, (p.PageNumber * p.PageIndex));
                p.setPage(p.PageNumber, m_intCount, p.PageIndex);

                DataTable dtRecord = new DataTable();

                dtRecord = sqlHelperACE.GetDataTableQuery(strSql);




                listView1.Items.Clear();
                int recordcount = dtRecord.Rows.Count;
                for (int i = 0; i < recordcount; i++)
                {
                    tmpItem = new ListViewItem();
                    tmpItem.Name = dtRecord.Rows[i][0].ToString();
                    tmpItem.Text = dtRecord.Rows[i][0].ToString();
                    listView1.Items.Add(tmpItem);
                    // Even rows (0, 2, 4…) are light sky blue and odd rows are white, so
                    // neighbouring rows are easy to tell apart.
                    if (i % 2 == 0)
                    {
                        listView1.Items[i].BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        listView1.Items[i].BackColor = Color.White;
                    }

                    // Subitems are added in column order, from field 1 to field 9. The list view
                    // matches them to the headers by position.
                    tmpSubItem = new ListViewItem.ListViewSubItem();
                    tmpSubItem.Text = dtRecord.Rows[i][1].ToString();
                    tmpItem.SubItems.Add(tmpSubItem);

                    tmpSubItem = new ListViewItem.ListViewSubItem();
                    tmpSubItem.Text = dtRecord.Rows[i][2].ToString();
                    tmpItem.SubItems.Add(tmpSubItem);

                    tmpSubItem = new ListViewItem.ListViewSubItem();
                    tmpSubItem.Text = dtRecord.Rows[i][3].ToString();
                    tmpItem.SubItems.Add(tmpSubItem);

                    tmpSubItem = new ListViewItem.ListViewSubItem();
                    tmpSubItem.Text = dtRecord.Rows[i][4].ToString();
                    tmpItem.SubItems.Add(tmpSubItem);

                    tmpSubItem = new ListViewItem.ListViewSubItem();
                    tmpSubItem.Text = dtRecord.Rows[i][5].ToString();
                    tmpItem.SubItems.Add(tmpSubItem);

                    tmpSubItem = new ListViewItem.ListViewSubItem();
                    tmpSubItem.Text = dtRecord.Rows[i][6].ToString();
                    tmpItem.SubItems.Add(tmpSubItem);

                    tmpSubItem = new ListViewItem.ListViewSubItem();
                    tmpSubItem.Text = dtRecord.Rows[i][7].ToString();
                    tmpItem.SubItems.Add(tmpSubItem);

                    tmpSubItem = new ListViewItem.ListViewSubItem();
                    tmpSubItem.Text = dtRecord.Rows[i][8].ToString();
                    tmpItem.SubItems.Add(tmpSubItem);

                    tmpSubItem = new ListViewItem.ListViewSubItem();
                    // The result count is wrapped as 约…条, so 35 shows as 约35条.
                    tmpSubItem.Text = "约"+dtRecord.Rows[i][9].ToString() + "条";
                    tmpItem.SubItems.Add(tmpSubItem);
                                              

                }
            }
           
        }
        #endregion

        /// <summary>
        /// Every page change goes through here, so all handlers render with the same shared p.
        /// </summary>
        private void DyPage()
        {                        
            InitData(p);                       
        }

       
        #region 获取数据条数，分页
        /// <summary>
        /// Runs the count for the picked range and returns it, or 0 if no row comes back. It also
        /// rebuilds the jump combo with one entry per page. For example, 250 rows give 250 / 100 =
        /// 2, the remainder of 50 makes it 3, and the entries are "1", "2", "3".
        /// </summary>
        public int QueryCountsPage()
        {
            // These values are saved here so later page loads use the same range as this count.
            dtTime1 = dateTimePicker1.Value;
            dtTime2 = dateTimePicker2.Value;


            string strSql = string.Empty;
            int count = 0;
            strSql = "SELECT count(*) FROM [tbAccurateSearchRecord] WHERE [dtTime]  >#" + dtTime1 + "# and [dtTime]  <#" + dtTime2 + "#";
            DataTable dtCount = new DataTable();
            dtCount = sqlHelperACE.GetDataTableQuery(strSql);
            if (dtCount.Rows.Count > 0)
            {
                p.PageNumber = 100;
                this.cmbJump.Items.Clear();
                count = Convert.ToInt32(dtCount.Rows[0][0]);
                int zongpage = count / p.PageNumber;
                if ((count % p.PageNumber) != 0)
                {
                    zongpage++;
                }
                for (int i = 1; i <= zongpage; i++)
                {
                    this.cmbJump.Items.Add(i.ToString());
                }
            }
            return count;
        }
        #endregion
       
        #region 分页功能
        /// <summary>
        /// Also used for a new search, where the sender and args are null. The page label shows 1
        /// when nothing was found.
        /// </summary>
        private void but_first_Click(object sender, EventArgs e)
        {
            p.PageIndex = 0;
            DyPage();
            if (this.m_intCount == 0)
            {
                this.lalCurve.Text = "1";
            }
            
            else
            {
                this.lalCurve.Text = (p.PageIndex + 1).ToString(); 
            }
            
        }

        private void but_before_Click(object sender, EventArgs e)
        {
            // The index is kept at 0 or above, so on the first page this reloads page one.
            p.PageIndex--;
            if (p.PageIndex <= 0)
            {
                p.PageIndex = 0;
            }
            DyPage();
            if (this.m_intCount == 0)
            {
                this.lalCurve.Text = "1";
            }
            else
            {
                this.lalCurve.Text = (p.PageIndex + 1).ToString();
            }
        }

        private void but_next_Click(object sender, EventArgs e)
        {
            p.PageIndex++;
            // When the index hits p.AllPage, it goes back to the last valid index, so pressing
            // next on the last page reloads that page.
            if (p.PageIndex == p.AllPage)
            {
                p.PageIndex = p.AllPage - 1;
            }
            DyPage();
            if (this.m_intCount == 0)
            {
                this.lalCurve.Text = "1";
            }
            else
            {
                this.lalCurve.Text = (p.PageIndex + 1).ToString();
            }
        }

        private void but_tiaozhuang_Click(object sender, EventArgs e)
        {
            int pageIndex = 1;
            // Both no selection (-1) and the first entry (index 0) give page 1. Only later entries
            // are read from the combo.
            if (cmbJump.SelectedIndex > 0)
            {
                pageIndex = Convert.ToInt32(cmbJump.SelectedItem); 
            }            
            // A page number above p.AllPage is clamped to the last page before it is turned into a
            // zero-based index.
            if (pageIndex > p.AllPage)
            {
                pageIndex = p.AllPage;
                p.PageIndex = pageIndex - 1;
            }
            else
            {
                p.PageIndex = pageIndex - 1;
            }
            DyPage();
            // This first value is replaced at once by the one-based current page below.
            this.lalCurve.Text = p.AllPage.ToString();
            this.lalCurve.Text = (p.PageIndex + 1).ToString(); 
        }

        private void cmbJump_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the list without picking anything does nothing.
            if (cmbJump.SelectedItem == null)
            {
                return;
            }
            // The entries are the one-based page numbers QueryCountsPage added, so one is
            // subtracted to get PageIndex.
            int pageIndex = Convert.ToInt32(cmbJump.SelectedItem);
            if (pageIndex > p.AllPage)
            {
                pageIndex = p.AllPage;
                p.PageIndex = pageIndex - 1;
            }
            else
            {
                p.PageIndex = pageIndex - 1;
            }
            DyPage();
            this.lalCurve.Text = p.AllPage.ToString();
            this.lalCurve.Text = (p.PageIndex + 1).ToString(); 
        }
        #endregion 
       
    }
}
