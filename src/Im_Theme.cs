using System.Drawing;
using System.Windows.Forms;

namespace CusMarke
{
    /// <summary>
    /// 窗体主题：各窗体的基类
    /// </summary>
    public class Im_Theme : Form
    {
        public Im_Theme()
        {
            // The windows set Location from FrmConfig, which only a manual start position keeps.
            this.StartPosition = FormStartPosition.Manual;
            // The designers paint most labels in SystemColors.Control; this ground keeps them legible.
            this.BackColor = Color.SteelBlue;
        }
    }
}
