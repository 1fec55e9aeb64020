/*
 * Drives the mailbox list Im_Email: it adds and edits accounts through the EditEmail dialog, sets
 * the default and random marks and deletes accounts through the row menu, and checks both the list
 * and the tb_Email table. Rows are found by the account in sub-item 1, and sub-items 3 and 4 hold
 * the default and random marks that Flags joins.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CusMarke.Email;
using Xunit;
using static CusMarke.Tests.FormDriver;

namespace CusMarke.Tests
{
    public class EmailTests : IDisposable
    {
        readonly Im_Email form = new Im_Email();

        public EmailTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            CloseAll();
        }

        ListView List
        {
            get { return Get<ListView>(form, "listView1"); }
        }

        ListViewItem Row(string account)
        {
            // Returns null when no row has the account and throws if two rows do; Unique keeps the
            // accounts distinct, so there is at most one.
            return List.Items.Cast<ListViewItem>().SingleOrDefault(i => i.SubItems[1].Text == account);
        }

        /// <summary>新 增 with the account and the mailbox type at index type.</summary>
        ListViewItem Add(string account, int type)
        {
            Click(form, "button1");
            EditEmail add = Opened<EditEmail>();
            Get<TextBox>(add, "txtEmailUseName").Text = account;
            Get<ComboBox>(add, "cmbEmailType").SelectedIndex = type;
            Assert.Equal(new[] { "添加成功！" }, Answering(() => Click(add, "btnSave")));
            // A successful save closes the dialog, and the row is looked up again because each
            // save reloads the list.
            Assert.True(add.IsDisposed);
            return Row(account);
        }

        string Flags(ListViewItem row)
        {
            // For example, 是否 means the default mark is set and the random mark is not.
            return row.SubItems[3].Text + row.SubItems[4].Text;
        }

        [Fact]
        public void MailboxIsAddedAndEditedThroughEditEmail()
        {
            Click(form, "button1");
            EditEmail empty = Opened<EditEmail>();
            Assert.Equal(new[] { "请填写邮箱账号！" }, Answering(() => Click(empty, "btnSave")));
            // A failed save leaves the dialog open, so it is closed here by hand.
            Assert.False(empty.IsDisposed);
            empty.Close();

            string account = Unique("a") + "@163.com";
            // Type index 1 shows as 163邮箱, and index 0 as QQ邮箱.
            ListViewItem row = Add(account, 1);
            Assert.Equal("163邮箱", row.SubItems[2].Text);
            Assert.Equal("否否", Flags(row));

            Focus(List, row.Name);
            ClickMenu(form, "EditEmail");
            EditEmail edit = Opened<EditEmail>();
            Assert.Equal(account, Get<TextBox>(edit, "txtEmailUseName").Text);
            Assert.Equal("163邮箱", Get<ComboBox>(edit, "cmbEmailType").Text);
            Get<TextBox>(edit, "txtEmailUseName").Text = "b" + account;
            Get<ComboBox>(edit, "cmbEmailType").SelectedIndex = 0;
            Assert.Equal(new[] { "更新成功！" }, Answering(() => Click(edit, "btnSave")));
            // Editing replaces the account, so no row keeps the old one.
            Assert.Null(Row(account));
            Assert.Equal("QQ邮箱", Row("b" + account).SubItems[2].Text);
        }

        [Fact]
        public void RowMenuSetsTheDefaultAndTheRandomMarks()
        {
            string account = Unique("c") + "@qq.com";
            Add(account, 0);
            ListViewItem second = Add(Unique("d") + "@qq.com", 0);
            // Each save reloads the list.
            ListViewItem first = Row(account);

            Focus(List, first.Name);
            Assert.Equal(new[] { "是否设置为默认？", "默认账号设置成功！" }, Answering(DialogResult.Yes, () => ClickMenu(form, "toosMoren")));
            Focus(List, second.Name);
            // Only one account can be the default: setting the second one clears the first, both
            // in the list and in the table.
            Answering(DialogResult.Yes, () => ClickMenu(form, "toosMoren"));
            Assert.Equal("否", first.SubItems[3].Text);
            Assert.Equal("是", second.SubItems[3].Text);
            Assert.Equal(new object[] { Convert.ToInt64(second.Name) }, sqlHelperACE.GetDataTableQuery("SELECT [ID] FROM [tb_Email] WHERE [EDefault]=1").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));

            // The random mark acts on the focused row, which is still the second one.
            Assert.Equal(new[] { "是否设置随机标记？", "随机标记设置成功！" }, Answering(DialogResult.Yes, () => ClickMenu(form, "toosSetRandomMark")));
            Assert.Equal("是是", Flags(second));
            Answering(DialogResult.Yes, () => ClickMenu(form, "toosquxiaoRM"));
            Assert.Equal("是否", Flags(second));

            first.Checked = true;
            second.Checked = true;
            // The checked-row menu sets the random mark on every checked row without a
            // confirmation; the second row was already marked, so it stays 是是.
            Assert.Equal(new[] { "设置勾选随机标记成功！" }, Answering(() => ClickMenu(form, "SetChkRandomMark")));
            Assert.Equal("否是", Flags(first));
            Assert.Equal("是是", Flags(second));
            // Clearing by checkbox removes the random mark from both checked rows, which the
            // reload below confirms for the second one.
            Answering(() => ClickMenu(form, "取消勾选随机标记ToolStripMenuItem"));
            Assert.Equal("否否", Flags(first));

            // The list read back from the database agrees.
            form.LoadEmail();
            Assert.Equal("否否", Flags(Row(first.SubItems[1].Text)));
            Assert.Equal("是否", Flags(Row(second.SubItems[1].Text)));

            Focus(List, first.Name);
            Assert.Equal(new[] { "是否删除？", "删除成功！" }, Answering(DialogResult.Yes, () => ClickMenu(form, "DelEmail")));
            Assert.Null(Row(first.SubItems[1].Text));
            Assert.Empty(sqlHelperACE.GetDataTableQuery("SELECT [ID] FROM [tb_Email] WHERE [ID]=?", Convert.ToInt32(first.Name)).Rows);
        }
    }
}
