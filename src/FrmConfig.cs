/*
 * Works out where child windows open, so they appear beside the main window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CusMarke
{
    /// <summary>
    /// 窗体配置
    /// </summary>
    public static class FrmConfig
    {
        /// <summary>
        /// 窗体打开的位置：主窗体的右上角，没有主窗体时为屏幕左上角
        /// </summary>
        public static Point GetFrm_Point()
        {
            // Example: a Main window at Left 100, Top 50, Width 150 gives (250, 50); with no Main
            // open, (0, 0).
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is Main)
                {
                    return new Point(frm.Right, frm.Top);
                }
            }
            return new Point(0, 0);
        }
    }
}
