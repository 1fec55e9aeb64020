/*
 * Drives the keyword window as a user would, with the database checked directly through
 * sqlHelperACE. Each test gets a new shown window and a unique prefix typed into the search box,
 * so only keywords from this run are listed. Add, Stored and Edit wrap the save button, a row
 * lookup and the edit menu. Message boxes are answered by Answering, which returns their texts in
 * order for exact comparison.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CusMarke.Tests.FormDriver;

namespace CusMarke.Tests
{
    public class KeyWordTests : IDisposable
    {
        readonly Im_KeyWord form = new Im_KeyWord();
        readonly string prefix = Unique("kw");

        public KeyWordTests()
        {
            form.Show();
            // The search box holds the prefix, so lalTotal and the list count only this test's
            // keywords and stay independent of older rows.
            Get<TextBox>(form, "textBox1").Text = prefix;
        }

        public void Dispose()
        {
            CloseAll();
        }

        int Add(string keyword)
        {
            Get<TextBox>(form, "textBox2").Text = keyword;
            // Exactly one message is expected; the new ID is then found by its unique keyword
            // text.
            Assert.Equal(new[] { "添加成功！" }, Answering(() => Click(form, "btnSave")));
            return Convert.ToInt32(sqlHelperACE.GetDataTableQuery("SELECT [ID] FROM [tb_KeyWord] WHERE [Keyword]=?", keyword).Rows[0][0]);
        }

        string Stored(int id)
        {
            DataTable dt = sqlHelperACE.GetDataTableQuery("SELECT [Keyword] FROM [tb_KeyWord] WHERE [ID]=?", id);
            // Null means the row no longer exists, which the delete and missing-row tests rely on.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        /// <summary>修改关键词 on the focused row, then 保存 with the new text; returns the messages.</summary>
        System.Collections.Generic.List<string> Edit(int id, string keyword)
        {
            ListView list = Get<ListView>(form, "listView1");
            Focus(list, id);
            ClickMenu(form, "toosEdit");
            // The edit menu must copy the focused row's keyword into textBox2 before the new text
            // replaces it.
            Assert.Equal(list.Items[id.ToString()].SubItems[1].Text, Get<TextBox>(form, "textBox2").Text);
            Get<TextBox>(form, "textBox2").Text = keyword;
            return Answering(() => Click(form, "btnSave"));
        }

        [Fact]
        public void OpenedWindowListsEveryStoredKeywordWithTheirCount()
        {
            sqlHelperACE.InsertKeyword(prefix + " 已存");
            Im_KeyWord opened = new Im_KeyWord();
            opened.Show();
            // Without a search term the window lists every stored keyword, so its label and list
            // must both match the table's full count.
            string count = sqlHelperACE.GetDataTableQuery("SELECT count(*) FROM [tb_KeyWord]").Rows[0][0].ToString();
            Assert.Equal(count, Get<Label>(opened, "lalKeyCount").Text);
            Assert.Equal(count, Get<ListView>(opened, "listView1").Items.Count.ToString());
            Assert.Contains(prefix + " 已存", Get<ListView>(opened, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // Opened with a search term, it lists only the keywords holding it.
            Im_KeyWord searched = new Im_KeyWord();
            // The term is set before Show, so the first listing is already filtered.
            Get<TextBox>(searched, "textBox1").Text = prefix;
            searched.Show();
            Assert.Equal(new[] { prefix + " 已存" }, Get<ListView>(searched, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void AddedKeywordIsListedAndEditedInPlace()
        {
            int id = Add(prefix + " 机械");
            ListView list = Get<ListView>(form, "listView1");
            Assert.Equal("1", Get<Label>(form, "lalTotal").Text);
            // A keyword with State 0 shows 没有数据 in column 3, and column 2 shows its gather date as
            // yyyy-MM-dd.
            Assert.Equal("没有数据", list.Items[id.ToString()].SubItems[3].Text);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), list.Items[id.ToString()].SubItems[2].Text);

            Assert.Equal(new[] { "更新成功！" }, Edit(id, prefix + " 化工"));
            Assert.Equal(prefix + " 化工", Stored(id));
            Assert.Equal(prefix + " 化工", list.Items[id.ToString()].SubItems[1].Text);
        }

        [Fact]
        public void KeywordWithRecordsCannotBeEditedOrDeleted()
        {
            int id = Add(prefix + "a");
            // Raising State to 1 marks the keyword as having records, which EditKeyword and the
            // delete menu both refuse.
            sqlHelperACE.ExecuteNonQuery("UPDATE [tb_KeyWord] SET [State]=1 WHERE [ID]=?", id);

            Assert.Equal(new[] { "该关键词下有记录，不能修改！" }, Edit(id, prefix + "b"));
            Assert.Equal(prefix + "a", Stored(id));

            Focus(Get<ListView>(form, "listView1"), id);
            // Delete asks first; answering Yes then brings the refusal, and the row is kept.
            Assert.Equal(new[] { "是否删除？", "该关键词下有记录，不能修改！" }, Answering(DialogResult.Yes, () => ClickMenu(form, "toosDel")));
            Assert.Equal(prefix + "a", Stored(id));

            // With State back at 0 the same delete succeeds and the list empties.
            sqlHelperACE.ExecuteNonQuery("UPDATE [tb_KeyWord] SET [State]=0 WHERE [ID]=?", id);
            Assert.Equal(new[] { "是否删除？", "删除成功！" }, Answering(DialogResult.Yes, () => ClickMenu(form, "toosDel")));
            Assert.Null(Stored(id));
            Assert.Empty(Get<ListView>(form, "listView1").Items);
        }

        [Fact]
        public void EditOfAMissingKeywordIsRefused()
        {
            int id = Add(prefix);
            sqlHelperACE.ExecuteNonQuery("DELETE FROM [tb_KeyWord] WHERE [ID]=?", id);
            // The row is deleted behind the window's back, so the edit reaches EditKeyword's
            // no-row case.
            Assert.Equal(new[] { "没有该条数据！" }, Edit(id, prefix + "b"));
        }

        [Fact]
        public void JumpGoesToThePagePickedInTheJumpList()
        {
            for (int i = 0; i < 101; i++)
            {
                sqlHelperACE.InsertKeyword(prefix + " " + i);
            }
            // The search has to run again before the 101 new keywords appear in the list and jump
            // list.
            Click(form, "btnsousuo");
            ComboBox jump = Get<ComboBox>(form, "cmbJump");
            ListView list = Get<ListView>(form, "listView1");

            jump.SelectedIndex = 0;
            Call(form, "but_tiaozhuang_Click");
            Assert.Equal("1", Get<Label>(form, "lalCurve").Text);
            Assert.Equal(100, list.Items.Count);

            jump.SelectedIndex = 1;
            Call(form, "but_tiaozhuang_Click");
            Assert.Equal("2", Get<Label>(form, "lalCurve").Text);
            Assert.Equal(prefix + " 100", Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[1].Text);
        }

        [Fact]
        public void SearchKeepsOnlyKeywordsHoldingEveryTerm()
        {
            int both = Add(prefix + " 机械 上海");
            Add(prefix + " 机械 北京");
            // Terms are split on spaces, empty ones from the double space are dropped, and each
            // term must appear in any order, so only the 上海 keyword is kept.
            Get<TextBox>(form, "textBox1").Text = prefix + "  上海 机械";
            Click(form, "btnsousuo");
            ListView list = Get<ListView>(form, "listView1");
            Assert.Single(list.Items);
            // A row's Name is its database ID, which is also how Focus finds rows.
            Assert.Equal(both.ToString(), list.Items[0].Name);
        }
    }
}
