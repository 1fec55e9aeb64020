/*
 * Clicks each of the main window's five buttons and checks that one window of each expected type
 * is open. It also checks that the customer window loads two tree images and opens with its left
 * edge at the main window's right edge.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CusMarke.Tests.FormDriver;

namespace CusMarke.Tests
{
    public class MainTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        [Fact]
        public void MainWindowOpensEachOfTheFiveWindows()
        {
            Main main = new Main();
            main.Show();
            Click(main, "btnCustManag");
            Click(main, "btnKeyWord");
            Click(main, "btnEmail");
            Click(main, "btnAccurateSearch");
            Click(main, "btnCallUplishi");

            // Types are collected from every open form, so the check does not depend on the order
            // in which the windows opened.
            Type[] opened = Application.OpenForms.Cast<Form>().Select(f => f.GetType()).ToArray();
            Assert.Contains(typeof(CustManag), opened);
            Assert.Contains(typeof(Im_KeyWord), opened);
            Assert.Contains(typeof(Email.Im_Email), opened);
            Assert.Contains(typeof(Search.AccurateSearch), opened);
            Assert.Contains(typeof(GSM_SM.CallUplishi), opened);
            // 客户管理 opens with its tree images, beside the main window.
            CustManag custManag = Opened<CustManag>();
            Assert.Equal(2, Get<ImageList>(custManag, "imageList2").Images.Count);
            Assert.Equal(main.Right, custManag.Left);
        }
    }
}
