// Stand-in for the ManilaDotNetSDK's list control, which no registry serves: it keeps its rows and
// draws them stacked from the top, each the control's width and 60 pixels high.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MichyPrima.ManilaDotNetSDK
{
    public class KListControl : Control
    {
        public interface IKListItem
        {
            Rectangle Bounds { get; set; }
            KListControl Parent { get; set; }
            void Render(Graphics g, Rectangle bounds, bool param1);
        }

        private List<IKListItem> m_items = new List<IKListItem>();

        public void AddItem(IKListItem item)
        {
            item.Parent = this;
            m_items.Add(item);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int i = 0; i < m_items.Count; i++)
            {
                m_items[i].Bounds = new Rectangle(0, i * 60, Width, 60);
                m_items[i].Render(e.Graphics, m_items[i].Bounds, false);
            }
        }
    }
}
