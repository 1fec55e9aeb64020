/*
 * Starts the Windows Forms app with visual styles and runs the Main form until it closes.
 */
using System;
using System.Windows.Forms;
using CusMarke;

namespace CusMarke
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }

    }
}
