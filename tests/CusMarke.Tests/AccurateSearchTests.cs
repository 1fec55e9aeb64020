/*
 * Exercises the search-record window against the real database. Each test first deletes the
 * records in its own date range, inserts known rows, sets the two date pickers and clicks search,
 * then reads the total label and list rows through FormDriver reflection. Dispose closes every
 * window the test opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CusMarke.Search;
using Xunit;
using static CusMarke.Tests.FormDriver;

namespace CusMarke.Tests
{
    public class AccurateSearchTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        [Fact]
        public void SearchListsTheRecordsBetweenTheTwoDates()
        {
            // Records at 23:00 before the start day and one second after the end date frame the
            // two that fall inside the range.
            DateTime from = new DateTime(2001, 2, 1), to = new DateTime(2001, 7, 1);
            sqlHelperACE.ExecuteNonQuery("DELETE FROM [tbAccurateSearchRecord] WHERE [dtTime]>? AND [dtTime]<?", from.AddYears(-1), to.AddYears(1));
            foreach (DateTime time in new[] { new DateTime(2001, 1, 31, 23, 0, 0), new DateTime(2001, 3, 1), new DateTime(2001, 6, 30, 12, 0, 0), new DateTime(2001, 7, 1, 0, 0, 1) })
            {
                sqlHelperACE.ExecuteNonQuery("INSERT INTO [tbAccurateSearchRecord]([dtTime],[KeyWords],[SousuoCount]) VALUES(?,?,?)", time, time.ToString("MM-dd"), 7);
            }

            AccurateSearch form = new AccurateSearch();
            form.Show();
            Get<DateTimePicker>(form, "dateTimePicker1").Value = from;
            Get<DateTimePicker>(form, "dateTimePicker2").Value = to;
            Click(form, "btnsousuo");

            // Only 03-01 and 06-30 lie between Feb 1 00:00 and Jul 1 00:00, so the total is 2 and
            // the later Jul 1 00:00:01 record stays out.
            Assert.Equal("2", Get<Label>(form, "lalTotal").Text);
            ListView list = Get<ListView>(form, "listView1");
            Assert.Equal(new[] { "03-01", "06-30" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[8].Text));
            // A stored SousuoCount of 7 is shown as the text 约7条 in column 9.
            Assert.Equal("约7条", list.Items[0].SubItems[9].Text);
        }

        [Fact]
        public void JumpGoesToThePagePickedInTheJumpList()
        {
            DateTime from = new DateTime(2002, 1, 1);
            sqlHelperACE.ExecuteNonQuery("DELETE FROM [tbAccurateSearchRecord] WHERE [dtTime]>? AND [dtTime]<?", from, from.AddDays(2));
            // 101 rows, one minute apart, fill exactly one full page of 100 plus a second page
            // holding one row.
            for (int i = 0; i < 101; i++)
            {
                sqlHelperACE.ExecuteNonQuery("INSERT INTO [tbAccurateSearchRecord]([dtTime],[KeyWords]) VALUES(?,?)", from.AddMinutes(i + 1), "k" + i);
            }

            AccurateSearch form = new AccurateSearch();
            form.Show();
            Get<DateTimePicker>(form, "dateTimePicker1").Value = from;
            Get<DateTimePicker>(form, "dateTimePicker2").Value = from.AddDays(2);
            Click(form, "btnsousuo");
            ComboBox jump = Get<ComboBox>(form, "cmbJump");
            ListView list = Get<ListView>(form, "listView1");

            // Jump list entry 0 is page 1, and lalCurve shows the page number counted from 1.
            jump.SelectedIndex = 0;
            Call(form, "but_tiaozhuang_Click");
            Assert.Equal("1", Get<Label>(form, "lalCurve").Text);
            Assert.Equal(100, list.Items.Count);

            jump.SelectedIndex = 1;
            Call(form, "but_tiaozhuang_Click");
            Assert.Equal("2", Get<Label>(form, "lalCurve").Text);
            // The 101st inserted record, k100, is the only row on page 2.
            Assert.Equal("k100", Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[8].Text);
        }
    }
}
