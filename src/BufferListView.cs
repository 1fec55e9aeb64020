/*
 * Defines a ListView subclass that differs from its base only by double buffering.
 */
using System.Windows.Forms;

namespace CusMarke
{
    /// <summary>
    /// 双缓冲的 ListView，刷新时不闪烁
    /// </summary>
    public class BufferListView : ListView
    {
        public BufferListView()
        {
            this.DoubleBuffered = true;
        }
    }
}
