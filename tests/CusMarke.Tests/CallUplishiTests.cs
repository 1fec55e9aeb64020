/*
 * Checks the call-record window's edge docking: placed at the screen top, it slides up to a
 * 3-pixel strip while the cursor is elsewhere, and returns to Top 0 once the cursor is over it.
 * WaitFor pumps messages for up to five seconds for each move.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CusMarke.GSM_SM;
using Xunit;
using static CusMarke.Tests.FormDriver;

namespace CusMarke.Tests
{
    public class CallUplishiTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        [Fact]
        public void WindowAtTheTopEdgeHidesUntilTheCursorIsOverIt()
        {
            // The cursor is parked at the bottom-left, away from the window, so the hide condition
            // holds from the start.
            Cursor.Position = new Point(5, Screen.PrimaryScreen.WorkingArea.Height - 5);
            CallUplishi form = new CallUplishi();
            form.Show();
            form.Location = new Point(100, 0);
            int height = form.Height;

            Assert.True(WaitFor(() => form.Top == 3 - height), "hidden: Top " + form.Top);
            // Hiding moves the window only up; its Left stays at 100.
            Assert.Equal(100, form.Left);

            Cursor.Position = new Point(150, 1);
            Assert.True(WaitFor(() => form.Top == 0), "shown: Top " + form.Top);
        }
    }
}
