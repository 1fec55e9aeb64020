/*
 * Drives the customer management form CustManag through its category tree, paging buttons, jump
 * list, toolbar and row menus, and checks both the list it shows and the tb_SearchData and
 * tb_ClientClass tables behind it. xUnit creates a new instance for each test, so each test
 * inserts two new categories through the two category fields, shows the form in the constructor
 * and closes every form in Dispose. Customers are written straight into the database with
 * AddCustomer and then listed by ClickClass, which calls the tree's click handler with the
 * arguments a left click would pass. List rows are named by customer ID, and the assertions use
 * that name to find and compare them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CusMarke.Tests.FormDriver;

namespace CusMarke.Tests
{
    public class CustManagTests : IDisposable
    {
        readonly int classId = AddClass();
        readonly int otherClassId = AddClass();
        readonly CustManag form = new CustManag();

        public CustManagTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            CloseAll();
        }

        static int AddClass()
        {
            // The name is made unique so that the SELECT below matches exactly this row; the ID is
            // read back by name because the INSERT returns no key.
            string name = Unique("类");
            sqlHelperACE.ExecuteNonQuery("INSERT INTO [tb_ClientClass]([ClientClass]) VALUES(?)", name);
            return Convert.ToInt32(sqlHelperACE.GetDataTableQuery("SELECT [ID] FROM [tb_ClientClass] WHERE [ClientClass]=?", name).Rows[0][0]);
        }

        int AddCustomer(string name, int clientClassId)
        {
            sqlHelperACE.ExecuteNonQuery("INSERT INTO [tb_SearchData]([Name],[ClientClassID]) VALUES(?,?)", name, clientClassId);
            // The new customer's ID is taken as the largest ID in the table; the paging test also
            // relies on the IDs of its inserts being consecutive.
            return Convert.ToInt32(sqlHelperACE.GetDataTableQuery("SELECT max([ID]) FROM [tb_SearchData]").Rows[0][0]);
        }

        /// <summary>Clicks the category in the tree, as a user does to list its customers.</summary>
        void ClickClass(int id)
        {
            // Tree nodes are keyed by the category ID as a string, so this indexer finds the node
            // for id.
            TreeNode node = Get<TreeView>(form, "treeView1").Nodes[id.ToString()];
            Call(form, "treeView1_NodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        ListView List
        {
            get { return Get<ListView>(form, "ListView1"); }
        }

        DataRow Customer(int id)
        {
            DataTable dt = sqlHelperACE.GetDataTableQuery("SELECT [Name],[Tel],[ClientClassID] FROM [tb_SearchData] WHERE [ID]=?", id);
            // Returns null when the customer no longer exists, which the delete test asserts on.
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        [Fact]
        public void CustomersArePagedAHundredAtATime()
        {
            // 150 customers at 100 per page give two pages: the total reads 150, the jump list
            // holds 1 and 2, page 1 shows IDs first to first + 99, and page 2 shows the last 50,
            // ending with c149.
            int first = AddCustomer("c0", classId);
            for (int i = 1; i < 150; i++)
            {
                AddCustomer("c" + i, classId);
            }
            ClickClass(classId);
            Assert.Equal("150", Get<Label>(form, "lalTotal").Text);
            Assert.Equal(new[] { "1", "2" }, Get<ComboBox>(form, "cmbJump").Items.Cast<string>());
            Assert.Equal(100, List.Items.Count);
            Assert.Equal(first.ToString(), List.Items[0].Name);

            Click(form, "btnPageDown");
            Assert.Equal("2", Get<Label>(form, "lalCurve").Text);
            Assert.Equal(50, List.Items.Count);
            Assert.Equal((first + 100).ToString(), List.Items[0].Name);
            // Sub-item 3 holds the customer name.
            Assert.Equal("c149", List.Items[49].SubItems[3].Text);

            // Past the last page it stays on the last page.
            Click(form, "btnPageDown");
            Assert.Equal("2", Get<Label>(form, "lalCurve").Text);
            Assert.Equal(50, List.Items.Count);

            Click(form, "btnPageUp");
            // The second click is made on page 1, and the page stays at 1.
            Click(form, "btnPageUp");
            Assert.Equal("1", Get<Label>(form, "lalCurve").Text);
            Assert.Equal(first.ToString(), List.Items[0].Name);

            // The jump button goes to the page picked in the jump list.
            ComboBox jump = Get<ComboBox>(form, "cmbJump");
            // Index 1 is the second entry, page 2.
            jump.SelectedIndex = 1;
            Call(form, "but_tiaozhuang_Click");
            Assert.Equal("2", Get<Label>(form, "lalCurve").Text);
            Assert.Equal((first + 100).ToString(), List.Items[0].Name);
            jump.SelectedIndex = 0;
            Call(form, "but_tiaozhuang_Click");
            Assert.Equal("1", Get<Label>(form, "lalCurve").Text);
            Assert.Equal(first.ToString(), List.Items[0].Name);
        }

        [Fact]
        public void AddedCustomerIsListedThenEditedAndShownReadOnly()
        {
            ClickMenu(form, "toosAdd");
            AddQiyeML add = Opened<AddQiyeML>();
            // Saving with no company name shows only the prompt and inserts nothing, as the zero
            // count for this test's new category shows.
            Assert.Equal(new[] { "请填写公司名称！" }, Answering(() => Click(add, "btnSave")));
            Assert.Equal("0", sqlHelperACE.GetDataTableQuery("SELECT count(*) FROM [tb_SearchData] WHERE [ClientClassID]=?", classId).Rows[0][0].ToString());

            Get<TextBox>(add, "txtLinkMan").Text = "张三";
            Get<TextBox>(add, "txtName").Text = "某某机械有限公司";
            Get<TextBox>(add, "txtTel").Text = "010-12345678";
            // SelectedValue is set as a long, the type in which category IDs come back from the
            // database, as the ClientClassID check in the move test shows.
            Get<ComboBox>(add, "cmbClientClass").SelectedValue = (long)classId;
            Assert.Equal(new[] { "添加成功！" }, Answering(() => Click(add, "btnSave")));

            ClickClass(classId);
            ListViewItem row = Assert.Single(List.Items.Cast<ListViewItem>());
            // Sub-item 1 is the contact, 2 is a field left unfilled, and 3 is the company name.
            Assert.Equal(new[] { "张三", "", "某某机械有限公司" }, new[] { row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text });
            // Sub-item 6 shows the day the customer was added, formatted as yyyy-MM-dd.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), row.SubItems[6].Text);
            Assert.Equal("有", row.SubItems[7].Text);
            Assert.Equal("", row.SubItems[8].Text);

            // The edit and view menu items act on the focused row, so the row is focused before
            // each of them.
            Focus(List, row.Name);
            ClickMenu(form, "toosEdit");
            AddQiyeML edit = Opened<AddQiyeML>();
            Assert.Equal("010-12345678", Get<TextBox>(edit, "txtTel").Text);
            Get<TextBox>(edit, "txtName").Text = "某某化工有限公司";
            Assert.Equal(new[] { "更新成功！" }, Answering(() => Click(edit, "btnSave")));
            // The rename is checked in the table through the row's name, which is the customer ID.
            Assert.Equal("某某化工有限公司", Customer(Convert.ToInt32(row.Name))["Name"]);

            Focus(List, row.Name);
            ClickMenu(form, "查看客户资料ToolStripMenuItem");
            AddQiyeML show = Opened<AddQiyeML>();
            Assert.Equal("某某化工有限公司", Get<TextBox>(show, "txtName").Text);
            // Viewing opens the same dialog with the name read-only and the save button hidden.
            Assert.True(Get<TextBox>(show, "txtName").ReadOnly);
            Assert.False(Get<Button>(show, "btnSave").Visible);
        }

        [Fact]
        public void RowMenuMovesAndDeletesTheFocusedCustomer()
        {
            int moved = AddCustomer("移动的客户", classId);
            int deleted = AddCustomer("删除的客户", classId);
            ClickClass(classId);

            Focus(List, moved);
            // The move menu holds one item per category, tagged with the category ID as a string,
            // and the item for the other category is picked.
            ToolStripItem target = ((ToolStripMenuItem)Get<ToolStripMenuItem>(form, "移动到ToolStripMenuItem")).DropDownItems
                .Cast<ToolStripItem>().Single(m => (string)m.Tag == otherClassId.ToString());
            // Answering Yes to the confirmation moves the customer, and its row leaves the list,
            // which still shows the first category.
            Assert.Equal(new[] { "是否移动？", "移动成功！" }, Answering(DialogResult.Yes, target.PerformClick));
            Assert.Equal((long)otherClassId, Customer(moved)["ClientClassID"]);
            Assert.Null(List.Items[moved.ToString()]);

            Focus(List, deleted);
            // Answering No keeps the record, and only the confirmation is shown.
            Assert.Equal(new[] { "是否删除该客户资料？" }, Answering(DialogResult.No, () => ClickMenu(form, "toosDel")));
            Assert.NotNull(Customer(deleted));
            Assert.Equal(new[] { "是否删除该客户资料？", "删除成功！" }, Answering(DialogResult.Yes, () => ClickMenu(form, "toosDel")));
            Assert.Null(Customer(deleted));
            // The list is empty because the other customer was moved out of this category earlier.
            Assert.Empty(List.Items);
        }

        [Fact]
        public void ClientClassWindowAddsRenamesAndDeletesCategories()
        {
            ClickMenu(form, "toosAddkehuClass");
            ClientClass classes = Opened<ClientClass>();
            string name = Unique("新类");
            Get<TextBox>(classes, "txtClientClass").Text = name;
            Assert.Equal(new[] { "添加成功！" }, Answering(() => Click(classes, "btnSave")));
            ListView list = Get<ListView>(classes, "listView1");
            // The new category's row is found by its name in sub-item 1; the row's own name is the
            // category ID.
            ListViewItem row = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == name);

            Focus(list, row.Name);
            // The update menu copies the focused row's name into the text box, and the next save
            // then updates that category instead of adding one.
            ClickMenu(classes, "toosGengxin");
            Assert.Equal(name, Get<TextBox>(classes, "txtClientClass").Text);
            Get<TextBox>(classes, "txtClientClass").Text = name + "改";
            Assert.Equal(new[] { "更新成功！" }, Answering(() => Click(classes, "btnSave")));
            // The same ListViewItem shows the new name, so the rename updates the row in place.
            Assert.Equal(name + "改", row.SubItems[1].Text);
            Assert.Equal(name + "改", sqlHelperACE.GetDataTableQuery("SELECT [ClientClass] FROM [tb_ClientClass] WHERE [ID]=?", Convert.ToInt32(row.Name)).Rows[0][0]);

            // Closing it reloads 客户管理's tree.
            classes.Close();
            Assert.Equal(name + "改", Get<TreeView>(form, "treeView1").Nodes[row.Name].Text);

            ClickMenu(form, "toosAddkehuClass");
            // The window is opened again because the previous one was closed to refresh the tree.
            classes = Opened<ClientClass>();
            list = Get<ListView>(classes, "listView1");
            Focus(list, row.Name);
            Assert.Equal(new[] { "是否删除？", "删除成功！" }, Answering(DialogResult.Yes, () => ClickMenu(classes, "toosDel")));
            Assert.Null(list.Items[row.Name]);
            Assert.Empty(sqlHelperACE.GetDataTableQuery("SELECT [ID] FROM [tb_ClientClass] WHERE [ID]=?", Convert.ToInt32(row.Name)).Rows);
        }
    }
}
