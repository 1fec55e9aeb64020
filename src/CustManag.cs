/*
 * A customer management window: the left tree lists client classes read from tb_ClientClass, and
 * the right list shows tb_SearchData rows of the chosen class, 100 per page. On load the tree is
 * filled, the list columns are built, and the 移动到 submenu is rebuilt from the tree nodes. A node
 * click stores the class ID in m_ClientClassID, counts its rows into m_intCount through
 * QueryCountsPage (which also fills the page combo), then loads page 1 through but_first_Click,
 * DyPage and InitData. The paging handlers share the Page object p, and the context menu moves,
 * deletes, edits, views or adds records through SQL calls or the AddQiyeML window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CusMarke
{
    /// <summary>
    /// 客户管理
    /// </summary>
    public partial class CustManag : Im_Theme
    {
        /// <summary>
        /// 用来存储Item中的文本的对象
        /// </summary>
        private ListViewItem lvItem;
        /// <summary>
        /// LoadCust and InitData reassign this field for every cell they build, so after a fill it
        /// refers to the last cell added.
        /// </summary>
        private ListViewItem.ListViewSubItem lvSubItem;

        /// <summary>
        /// 分页
        /// </summary>
        private Page p = new Page();
        /// <summary>
        /// 记录总条数
        /// </summary>
        private int m_intCount = 0;

        /// <summary>
        /// 所属客户级别ID
        /// </summary>
        private int m_ClientClassID = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CustManag()
        {

            // InitializeComponent has to run first because every later line reads controls it
            // creates.
            InitializeComponent();
            this.ShowInTaskbar = false;

            // The window's position is taken from FrmConfig.GetFrm_Point instead of the designer's
            // location.
            this.Location = FrmConfig.GetFrm_Point();
        }
        /// <summary>
        /// 加载dtree
        /// </summary>
        public void LoadTreeView()
        {

            // Clearing first means a repeated call replaces the nodes rather than appending a
            // second copy of every class.
            this.treeView1.Nodes.Clear();
            DataTable dt = new DataTable();

            string strSql = "SELECT [ID],[ClientClass] FROM [tb_ClientClass]";
            dt = sqlHelperACE.GetDataTableQuery(strSql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode tn = new TreeNode();
                // The class ID goes into the node Name and the title into Text; later code turns
                // Name back into an int with Convert.ToInt32, so a row (3, "A") yields a node
                // named "3".
                tn.Name = dt.Rows[i][0].ToString();
                tn.Text = dt.Rows[i][1].ToString();
                treeView1.Nodes.Add(tn);

            }
        }
        /// <summary>
        /// 加载 加载客户管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CustManag_Load(object sender, EventArgs e)
        {

            //加载左边树形菜单  客户类型

            LoadTreeView();

            // BeginUpdate and EndUpdate bracket the column setup so the list redraws once instead
            // of after every added column.
            ListView1.BeginUpdate();
            ListView1.GridLines = true;
            ListView1.FullRowSelect = true;
            ListView1.Scrollable = true;
            this.ListView1.View = System.Windows.Forms.View.Details;
            // The first column is zero wide, so it holds the item's own text out of sight; the
            // eleven visible columns follow in the same order as SELECT fields 1 to 11 in LoadCust
            // and InitData.
            ListView1.Columns.Add("", 0, HorizontalAlignment.Center);
            ListView1.Columns.Add("联系人", 60, HorizontalAlignment.Center);
            ListView1.Columns.Add("职位", 50, HorizontalAlignment.Center);
            ListView1.Columns.Add("公司名称", 150, HorizontalAlignment.Center);
            ListView1.Columns.Add("所属行业", 150, HorizontalAlignment.Center);
            ListView1.Columns.Add("成立时间", 80, HorizontalAlignment.Center);
            ListView1.Columns.Add("更新时间", 80, HorizontalAlignment.Center);
            ListView1.Columns.Add("座机", 40, HorizontalAlignment.Center);
            ListView1.Columns.Add("手机", 40, HorizontalAlignment.Center);
            ListView1.Columns.Add("传真", 40, HorizontalAlignment.Center);
            ListView1.Columns.Add("邮箱", 40, HorizontalAlignment.Center);
            ListView1.Columns.Add("地址", 40, HorizontalAlignment.Center);
            ListView1.EndUpdate();

            //动态加载右键菜单
            DynamicsMenu();


            // With no selected node the method returns here, before LoadCust and base.OnLoad, and
            // the list stays empty until a node click runs treeView1_NodeMouseClick.
            if (treeView1.SelectedNode == null)
            {
                return;

            }


            // The node Name holds the class ID, so it is converted back to int to pick that
            // class's customers.
            LoadCust(Convert.ToInt32(treeView1.SelectedNode.Name));


            base.OnLoad(e);
        }

        /// <summary>
        /// 加载客户
        /// </summary>
        private void LoadCust(int ClientClassID)
        {
            // LoadCust fills the list with every row of one class in a single query, with no
            // paging, and clears first so rows from an earlier class do not remain.
            ListView1.Items.Clear();
            DataTable dt = new DataTable();
            // The order of this SELECT fixes the indexes used below: 0 ID, 1 LinkMan, 2 duty, 3
            // Name, 4 Industry, 5 Founded, 6 searchtime, and 7 to 11 Tel, Mobile, Fax, Email,
            // Address.
            string strSql = "SELECT ID, LinkMan,duty,[Name],Industry,Founded,searchtime,Tel,Mobile,Fax,Email,Address "
                          + " FROM [tb_SearchData] where [ClientClassID]=" + ClientClassID + " order by ID";

            dt = sqlHelperACE.GetDataTableQuery(strSql);

            string dtd = "";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lvItem = new ListViewItem();
                // Name carries the record ID that the menu handlers convert back, and Text repeats
                // it in the zero-width first column.
                lvItem.Name = dt.Rows[i][0].ToString();
                lvItem.Text = dt.Rows[i][0].ToString();
                this.ListView1.Items.Add(lvItem);
                // Rows alternate light sky blue and white; Items[i] is the item just added only
                // because the list was cleared before the loop.
                if (i % 2 == 0)
                {
                    ListView1.Items[i].BackColor = Color.LightSkyBlue;
                }
                else
                {
                    ListView1.Items[i].BackColor = Color.White;
                }

                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = dt.Rows[i][1].ToString();
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = dt.Rows[i][2].ToString();
                lvItem.SubItems.Add(lvSubItem);

                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = dt.Rows[i][3].ToString();
                lvItem.SubItems.Add(lvSubItem);

                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = dt.Rows[i][4].ToString();
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = dt.Rows[i][5].ToString();
                lvItem.SubItems.Add(lvSubItem);

                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     

                // The update time is reformatted to yyyy-MM-dd only when it is non-empty;
                // DateTime.Parse reads it with the current culture and throws FormatException on
                // text it cannot read.
                dtd = dt.Rows[i][6].ToString();

                if (dtd != "" && dtd != null)
                {
                    lvSubItem.Text = DateTime.Parse(dt.Rows[i][6].ToString()).ToString("yyyy-MM-dd");
                }
                else
                {
                    lvSubItem.Text = "";
                }
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     

                // For columns 7 to 11 the cell shows only the marker 有 when a value exists and
                // keeps the real value in the sub-item Tag; a DBNull field turns into "" through
                // ToString, so it leaves both the text and the Tag empty.
                if (dt.Rows[i][7].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = dt.Rows[i][7].ToString();
                }

                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     

                if (dt.Rows[i][8].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = dt.Rows[i][8].ToString();
                }
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     

                if (dt.Rows[i][9].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = dt.Rows[i][9].ToString();
                }
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     

                if (dt.Rows[i][10].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = dt.Rows[i][10].ToString();
                }
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                if (dt.Rows[i][11].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = dt.Rows[i][11].ToString();
                }

                lvItem.SubItems.Add(lvSubItem);
            }
        }


        /// <summary>
        /// t_MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {

            // A right click does not select a TreeView node on its own, so the node under the
            // pointer is selected here before the context menu opens.
            if (e.Button == MouseButtons.Right)
            {

                TreeNode tn = this.treeView1.GetNodeAt(e.X, e.Y);
                // Clicking empty space returns null from GetNodeAt, and the previous selection is
                // kept.
                if (tn != null) this.treeView1.SelectedNode = tn;
            }
        }


        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null)
            {
                return;

            }
            // The node Name holds the class ID that InitData and QueryCountsPage put into their
            // WHERE clauses.
            m_ClientClassID = Convert.ToInt32(e.Node.Name);
            // The count has to be stored before the first page loads, because InitData passes
            // m_intCount to p.setPage and the page handlers read it for the current-page label.
            m_intCount = QueryCountsPage();
            lalTotal.Text = m_intCount.ToString();
            // but_first_Click sets PageIndex back to 0, so choosing a new class always starts at
            // its first page.
            but_first_Click(null, null);
        }

        /// <summary>
        /// 动态加载右键菜单
        /// </summary>
        public void DynamicsMenu()
        {


            //动态加载菜单
            ((ToolStripDropDownItem)this.contextMenuStrip1.Items[1]).DropDownItems.Clear();
            //将数据库枚举绑定到上下文菜单
            ToolStripMenuItem dynamicMenu;

            // Menu entries are built from the tree's nodes, so LoadTreeView must run before this.
            foreach (TreeNode TN in treeView1.Nodes)
            {
                // Each class node becomes one entry under the 移动到 item, which is Items[1] because
                // of the order of the menu's AddRange; its Tag keeps the class ID string that
                // MenuClicked converts to int.
                dynamicMenu = new ToolStripMenuItem(TN.Text);
                dynamicMenu.Tag = TN.Name;
                ((ToolStripDropDownItem)this.contextMenuStrip1.Items[1]).DropDownItems.Add(dynamicMenu);
                dynamicMenu.Click += new EventHandler(MenuClicked);
            }
        }
        private ToolStripMenuItem AddContextMenu(string text, ToolStripItemCollection cms, EventHandler callback)
        {
            // "-" adds a separator and returns null, null or empty text adds nothing and returns
            // null, and any other text adds an item, attaches the callback if one is given and
            // returns that item.
            if (text == "-")
            {
                ToolStripSeparator sep = new ToolStripSeparator();
                cms.Add(sep);
                return null;
            }
            else if (!string.IsNullOrEmpty(text))
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem(text);
                if (callback != null) tsmi.Click += callback;
                cms.Add(tsmi);
                return tsmi;
            }
            else return null;
        }

        /// <summary>
        /// 添加客户到客户级别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClicked(object sender, EventArgs e)
        {

            // The move acts on the focused list row, so with no focused row there is nothing to
            // move and the handler returns.
            if (ListView1.FocusedItem == null)
            {

                return;

            }

            // ListViewItem.Name holds the record ID that was set when the list was filled.
            int ID = Convert.ToInt32(this.ListView1.FocusedItem.Name);


            // The sender is one of the submenu items built in DynamicsMenu, whose Tag holds the
            // target class ID.
            int ClientClassID = Convert.ToInt32((sender as ToolStripMenuItem).Tag);


            if (MessageBox.Show("是否移动？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string strSql;

                // Moving a customer means rewriting its ClientClassID to the class of the clicked
                // submenu item.
                strSql = "UPDATE [tb_SearchData] SET [ClientClassID] = " + ClientClassID + " WHERE ID=" + ID + "";

                // The return value is read as the number of affected rows, so 0 means no row with
                // that ID was updated.
                if (sqlHelperACE.ExecuteNonQuery(strSql) > 0)
                {
                    MessageBox.Show("移动成功！");

                    // The row is removed from the view because it now belongs to another class;
                    // the total label and the page combo keep their old values until a node is
                    // clicked again.
                    ListView1.FocusedItem.Remove();
                }
                else
                {
                    MessageBox.Show("移动失败！");
                }
            }

        }

        /// <summary>
        /// 修改客户资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toosEdit_Click(object sender, EventArgs e)
        {


            if (ListView1.FocusedItem == null)
            {

                return;

            }

            // The editor is opened in Edit mode with the record ID; Show returns at once, so this
            // list is not reloaded here after the edit.
            AddQiyeML addqiye = new AddQiyeML();
            addqiye.Owner = this;
            addqiye.EditID = Convert.ToInt32(this.ListView1.FocusedItem.Name);
            addqiye.strType = "Edit";
            addqiye.Show();
        }





        /// <summary>
        /// 添加 客户级别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toosAddkehuClass_Click(object sender, EventArgs e)
        {
            // The class window is opened with strType "CustManag" and this form as Owner, and Show
            // returns at once.
            ClientClass ClientClass = new ClientClass();
            ClientClass.Owner = this;
            ClientClass.strType = "CustManag";
            ClientClass.Show();
        }



        /// <summary>
        /// InitData loads one page of the current class: page 0 takes the TOP rows by ID, and later
        /// pages skip the first PageNumber*PageIndex IDs with a NOT IN subquery. For PageIndex 2
        /// the arguments are 100 and 200, which gives the next 100 rows of the class after its
        /// first 200 IDs, rows 201 to 300.
        /// </summary>
        private void InitData(Page p)
        {


            //筛选全部
            string strSql = string.Empty;
            string dtd;
           

            ListView1.Items.Clear();


            string sql = "";
            // Page 0 needs no subquery, so its text has only the {0} placeholder.
            if (p.PageIndex == 0)
            {
                strSql = @"SELECT top {0}  ID, LinkMan,duty,[Name],Industry,Founded,searchtime,Tel,Mobile,Fax,Email,Address"
                               + @" FROM [tb_SearchData]  ";
                sql = strSql
                                + @"   where  [ClientClassID]=" + m_ClientClassID
                                + @"  ORDER BY ID";
            }
            else
            {
                strSql = @"SELECT top {0}  ID, LinkMan,duty,[Name],Industry,Founded,searchtime,Tel,Mobile,Fax,Email,Address"
                               + @" FROM [tb_SearchData] where ";
                sql = strSql

                                + @"   ID not in(select top  {1} [ID] from tb_SearchData where  [ClientClassID]=" + m_ClientClassID
                                + @"   ORDER BY ID )  and   [ClientClassID]=" + m_ClientClassID
                                + @"   ORDER BY ID ";
            }

            //每页显示条数           
            p.PageNumber = 100;
            // string.Format fills {0} with the page size and {1} with the rows to skip; on page 0
            // the second argument is passed but unused.
            sql = string.Format(sql, p.PageNumber, p.PageNumber * p.PageIndex);

            // setPage gets the page size, the total from m_intCount and the current index, so
            // m_intCount must already be set for the current class.
            p.setPage(p.PageNumber, m_intCount, p.PageIndex);

            DataTable m_dt = new DataTable();
            m_dt = sqlHelperACE.GetDataTableQuery(sql);
            ListView1.Items.Clear();

            for (int i = 0; i < m_dt.Rows.Count; i++)
            {
                lvItem = new ListViewItem();

                // Only Name gets the ID here; Text stays empty, so the hidden first column is
                // blank, unlike in LoadCust.
                lvItem.Name = m_dt.Rows[i][0].ToString();

                this.ListView1.Items.Add(lvItem);
                if (i % 2 == 0)
                {
                    ListView1.Items[i].BackColor = Color.LightSkyBlue;
                }
                else
                {
                    ListView1.Items[i].BackColor = Color.White;
                }

                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = m_dt.Rows[i][1].ToString();
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = m_dt.Rows[i][2].ToString();
                lvItem.SubItems.Add(lvSubItem);

                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = m_dt.Rows[i][3].ToString();
                lvItem.SubItems.Add(lvSubItem);

                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = m_dt.Rows[i][4].ToString();
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                lvSubItem.Text = m_dt.Rows[i][5].ToString();
                lvItem.SubItems.Add(lvSubItem);

                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     


                dtd = m_dt.Rows[i][6].ToString();


                if (dtd != "" && dtd != null)
                {
                    lvSubItem.Text = DateTime.Parse(m_dt.Rows[i][6].ToString()).ToString("yyyy-MM-dd");
                }
                else
                {
                    lvSubItem.Text = "";
                }
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     

                if (m_dt.Rows[i][7].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = m_dt.Rows[i][7].ToString();
                }
                lvItem.SubItems.Add(lvSubItem);




                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     

                if (m_dt.Rows[i][8].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = m_dt.Rows[i][8].ToString();
                }
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象

                if (m_dt.Rows[i][9].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = m_dt.Rows[i][9].ToString();
                }
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     

                if (m_dt.Rows[i][10].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = m_dt.Rows[i][10].ToString();
                }
                lvItem.SubItems.Add(lvSubItem);


                lvSubItem = new ListViewItem.ListViewSubItem();//初始化SubItem对象     
                if (m_dt.Rows[i][11].ToString() == "")
                {
                    lvSubItem.Text = "";
                }
                else
                {
                    lvSubItem.Text = "有";
                    lvSubItem.Tag = m_dt.Rows[i][11].ToString();
                }

                lvItem.SubItems.Add(lvSubItem);


            }
        }

        /// <summary>
        ///分页 加载显示
        /// </summary>
        private void DyPage()
        {
            // Every paging handler reloads through here with the shared p, whose PageIndex it has
            // just set.
            InitData(p);

        }



        /// <summary>
        /// 查询记录总条数并生成页码
        /// </summary>
        /// <returns></returns>
        public int QueryCountsPage()
        {
            //筛选全部
            string strSql = string.Empty;
            // The caller stores the returned value into m_intCount.
            int intCount = 0;

            // COUNT(*) returns a single row, which also holds 0 when the class has no customers.
            strSql = @"SELECT count(*)"
               + " FROM [tb_SearchData] WHERE    [ClientClassID]=" + m_ClientClassID ;


            DataTable m_dt = new DataTable();
            m_dt = sqlHelperACE.GetDataTableQuery(strSql);
            if (m_dt.Rows.Count > 0)
            {
                //每页显示条数
                p.PageNumber = 100;

                // The combo is rebuilt for each class, so page numbers from the previous class do
                // not remain.
                cmbJump.Items.Clear();
                intCount = Convert.ToInt32(m_dt.Rows[0][0]);
                // The page count rounds up: 250 rows give 250 / 100 = 2 with a remainder of 50, so
                // 3 pages and the entries "1", "2", "3"; 0 rows give 0 pages and an empty combo.
                int zongpage = intCount / p.PageNumber;
                if (intCount % p.PageNumber != 0)
                {
                    zongpage++;
                }
                for (int i = 1; i <= zongpage; i++)
                {
                    cmbJump.Items.Add(i.ToString());
                }
            }


            return intCount;
        }



        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_first_Click(object sender, EventArgs e)
        {
            // Index 0 is the first page, the only case InitData builds without the NOT IN
            // subquery.
            p.PageIndex = 0;
            DyPage();

            // The label is 1-based, so with no rows it still reads 1, not 0.
            if (m_intCount == 0)
            {
                lalCurve.Text = "1";

            }
            else
            {
                lalCurve.Text = (p.PageIndex + 1).ToString();

            }


        }

        /// <summary>
        /// 上页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_before_Click(object sender, EventArgs e)
        {
            // The index is lowered first and then clamped at 0, so Previous on the first page just
            // reloads the first page.
            p.PageIndex--;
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

        /// <summary>
        /// 下页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_next_Click(object sender, EventArgs e)
        {
            // Next raises the index, and if it reaches p.AllPage it steps back by one; with 3
            // pages, index 2 becomes 3, equals AllPage and returns to 2, so Next on the last page
            // reloads it.
            p.PageIndex++;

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

        /// <summary>
        /// 调跳
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_tiaozhuang_Click(object sender, EventArgs e)
        {
            int pageIndex = 1;

            // Index 0 or no choice keeps page 1, and any later entry is read as its page number.
            if (cmbJump.SelectedIndex > 0)
            {
                pageIndex = Convert.ToInt32(cmbJump.SelectedItem);

            }


            // A page number above p.AllPage is cut to the last page, and 1 is subtracted because
            // the combo shows 1-based numbers while PageIndex is 0-based.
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

            lalCurve.Text = p.AllPage.ToString();
            lalCurve.Text = (p.PageIndex + 1).ToString();
        }

        /// <summary>
        /// 跳到
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbJump_DropDownClosed(object sender, EventArgs e)
        {

            // DropDownClosed also fires when the list closes without a choice, so a missing
            // selection returns with the page unchanged.
            if (cmbJump.SelectedItem == null)
            {

                return;
            }

            // Entries are the page numbers as text, so choosing "3" sets PageIndex 2 and loads
            // rows 201 to 300.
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


            lalCurve.Text = p.AllPage.ToString();
            // The label shows the 1-based number of the page just loaded.
            lalCurve.Text = (p.PageIndex + 1).ToString();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// 查看客户资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 查看客户资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Viewing needs a focused row to supply the record ID, and without one nothing opens.
            if (ListView1.FocusedItem == null)
            {

                return;

            }

            AddQiyeML addqiye = new AddQiyeML();
            addqiye.Owner = this;
            addqiye.EditID = Convert.ToInt32(this.ListView1.FocusedItem.Name);
            // The same editor window is used with strType "CustManagShow" for viewing, while
            // "Edit" and "Add" select the other modes.
            addqiye.strType = "CustManagShow";
            addqiye.Show();
        }

        /// <summary>
        /// 新增客户资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toosAdd_Click(object sender, EventArgs e)
        {

            // Add mode sets no EditID because there is no existing record yet.
            AddQiyeML addqiye = new AddQiyeML();
            addqiye.Owner = this;

            addqiye.strType = "Add";
            addqiye.Show();
        }

        /// <summary>
        /// 删除 客户资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toosDel_Click(object sender, EventArgs e)
        {

            if (ListView1.FocusedItem == null)
            {

                return;

            }

            // The ID is read before the confirmation so the dialog refers to the row that was
            // focused when the menu was used.
            int ID = Convert.ToInt32(this.ListView1.FocusedItem.Name);


            if (MessageBox.Show("是否删除该客户资料？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string strSql;

                // Deletes by record ID only.
                strSql = "DELETE FROM [tb_SearchData] WHERE ID=" + ID + "";

                // A result above 0 means the row existed and was removed from tb_SearchData.
                if (sqlHelperACE.ExecuteNonQuery(strSql) > 0)
                {
                    MessageBox.Show("删除成功！");

                    // Only the list row is removed; the total label and page combo keep their old
                    // values until the class is loaded again.
                    ListView1.FocusedItem.Remove();
                }
                else
                {
                    MessageBox.Show("删除失败！");
                }
            }

        }
    }
}
