/*
 * Shows a call history tree in a small window that slides itself out of view at the screen's top,
 * left or right edge when the cursor leaves it, and back when the cursor returns. The designer
 * enables timer1, and each tick calls hide_show with this form and m_intHeight, the field that
 * keeps the height recorded before hiding between ticks. hide_show takes the form, height and
 * timer as parameters and measures edges against the primary screen's working area.
 */
using System;
using System.Windows.Forms;

namespace CusMarke.GSM_SM
{  
    public partial class CallUplishi : Im_Theme
    {
        public CallUplishi()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            this.Location = FrmConfig.GetFrm_Point();
        }

        private void CallUplishi_Load(object sender, EventArgs e)
        {

        }
    

        #region 隐藏展示
        /// <param name="frm">要进行隐藏或者展示的窗体</param>
        /// <param name="frmHeight">参数用来记录窗体隐藏前的高度,此处为从正常到隐藏的记录</param>
        /// <param name="timer">timer时间</param>
        public void hide_show(Form frm, ref int frmHeight, Timer timer)
        {
            // Minimized windows are left alone; the interval is reset to 100 ms on every tick, so
            // after the first tick the edge check runs about ten times a second.
            if (frm.WindowState != FormWindowState.Minimized)
            {
                timer.Interval = 100;

                //当鼠标停在窗体上面时展示窗体
                if (Cursor.Position.X > frm.Left - 1 && Cursor.Position.X < frm.Right && 
                    Cursor.Position.Y > frm.Top - 1 && Cursor.Position.Y < frm.Bottom)
                {

                    // Cursor inside: a form above the top edge returns to Top 0 and one past the
                    // left or right edge moves back inside; only when none applies is the recorded
                    // height restored and frmHeight reset to 0 so the next hide records a fresh
                    // height.
                    if (frm.Top <= 0 && frm.Left > 5 && frm.Left < Screen.PrimaryScreen.WorkingArea.Width - frm.Width)
                    {//隐藏后的窗体位置为屏幕横向中部靠上
                        frm.Top = 0;
                    }
                    else if (frm.Left <= 0)
                    {//隐藏后的窗体位置靠左靠上
                        frm.Left = 0;
                    }
                    else if (frm.Left + frm.Width > Screen.PrimaryScreen.WorkingArea.Width)
                    {//隐藏后的窗体位置靠右靠上
                        frm.Left = Screen.PrimaryScreen.WorkingArea.Width - frm.Width;
                    }
                    else
                    {
                        if (frmHeight > 0)
                        {
                            frm.Height = frmHeight;//把原来窗体的高度赋值给窗体框架
                            frmHeight = 0;
                        }
                    }
                }
                else///当鼠标没有停在窗体上面时进行隐藏
                {

                    // frmHeight is recorded only while it is 0, so a later tick does not overwrite
                    // the saved height.
                    if (frmHeight < 1)
                    {
                        frmHeight = frm.Height;//用参数frmHeight记录窗体原来的高度,可以不用记录宽度,因为窗体的宽度永远是一致的
                    }

                    // Within 4 pixels of the top and away from both sides, the form moves up so
                    // only 3 pixels remain on screen: with Height 262, Top becomes 3 - 262 = -259.
                    if (frm.Top <= 4 && frm.Left > 5 && frm.Left < Screen.PrimaryScreen.WorkingArea.Width - frm.Width)
                    {//隐藏时临界值在屏幕的横向中部靠上
                        frm.Top = 3 - frm.Height;
                        if (frm.Left <= 4)
                        {
                            frm.Left = -5;
                        }
                        else if (frm.Left + frm.Width >= Screen.PrimaryScreen.WorkingArea.Width - 4)
                        {
                            frm.Left = Screen.PrimaryScreen.WorkingArea.Width - frm.Width + 5;
                        }
                    }
                    else if (frm.Left <= 4)
                    {//隐藏后的临界值靠左靠上
                        // Near the left edge the form moves left so 3 pixels of its width stay
                        // visible.
                        frm.Left = 3 - frm.Width;
                    }
                    else if (frm.Left + frm.Width >= Screen.PrimaryScreen.WorkingArea.Width - 4)
                    {//窗体隐藏的临界值为靠右靠上
                        // Near the right edge Left becomes the working width minus 3, leaving 3
                        // pixels showing.
                        frm.Left = Screen.PrimaryScreen.WorkingArea.Width - 3;
                    }
                }

            }

        }
        #endregion

        /// <summary>
        /// 窗体隐藏前的高度
        /// </summary>
        private int m_intHeight = 0;

        private void timer1_Tick(object sender, EventArgs e)
        {
            // m_intHeight is passed by ref so the height recorded on one tick is still there on
            // the tick that restores the form.
            hide_show(this, ref m_intHeight, timer1);
        }
    }
}
