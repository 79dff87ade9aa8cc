/*
 * A list entry holding four text strings, an optional icon, a selection flag, grid indices, an
 * arbitrary value and its owning control, and drawing itself into a given rectangle. Render lays
 * out two rows: the icon and first text on the left, the second text right-aligned on the same
 * row, then the third and fourth texts 40 pixels lower. The mouse handlers do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MichyPrima.ManilaDotNetSDK;

namespace DrariMex
{
    public class KListItem2 : KListControl.IKListItem
    {
        private Rectangle m_bounds = Rectangle.Empty;
        private KListControl m_parent;
        private int m_xindex;
        private int m_Yindex;
        private object m_value;
        private string m_texte;
        private string m_texte2;
        private string m_texte3;
        private string m_texte4;
        private bool m_select;
        private Image m_img = null;
        public KListItem2()
        {
        }

        #region IKListItem Members
        public Rectangle Bounds
        {
            get { return m_bounds; }
            set { m_bounds = value; }
        }

        public KListControl Parent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        public int XIndex
        {
            get { return m_xindex; }
            set { m_xindex = value; }
        }

        public int YIndex
        {
            get { return m_Yindex; }
            set { m_Yindex = value; }
        }

        public object Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public string Text
        {
            get { return m_texte; }
            set { m_texte = value; }
        }

        public string Text2
        {
            get { return m_texte2; }
            set { m_texte2 = value; }
        }

        public string Text3
        {
            get { return m_texte3; }
            set { m_texte3 = value; }
        }

        public string Text4
        {
            get { return m_texte4; }
            set { m_texte4 = value; }
        }

        public bool Selected
        {
            get { return m_select; }
            set { m_select = value; }
        }

        public Image Image_icon
        {
            get { return m_img; }
            set { m_img = value; }
        }

		/// <summary>
		/// Parent must be set before calling, because the right-aligned strings are placed using
		/// Parent.Width. The fonts are created on each call and disposed at the end.
		/// </summary>
		public void Render(Graphics g, Rectangle bounds, bool param1)
		{
			Font fonttext1 = new Font("Verdana", 11, FontStyle.Regular);
			Font fonttext2 = new Font("Verdana", 9, FontStyle.Regular);
			int xtext = 0;

			try
			{
				if (Image_icon != null)
				{
					// The icon is vertically centred in the bounds: with a height of 60 and a
					// 32-pixel image, it is drawn 14 pixels below bounds.Y.
					g.DrawImage(Image_icon, bounds.X, bounds.Y + (bounds.Height - Image_icon.Height) / 2);
					xtext = Image_icon.Width + 5;
				}
				else
				{
					// With no icon, the text starts at the left edge of the bounds. If drawing the
					// icon throws, xtext also stays 0.
					xtext = 0;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("aie img");
			}

			g.DrawString(" " + m_texte, fonttext1,
				Brushes.SteelBlue, xtext + bounds.X, bounds.Y);
			// The x position is measured from the parent's width, not from bounds, so the text
			// ends one space short of the control's right edge: a width of 240 and a measured
			// width of 60 give x = 180.
			g.DrawString(m_texte2, fonttext2,
				 Brushes.Black,
				 Parent.Width - (g.MeasureString(m_texte2 + " ", fonttext2)).Width,
				 bounds.Y);

			// The third text is indented 20 pixels past where the first text starts.
			g.DrawString(" " + m_texte3, fonttext2,
				Brushes.Black, xtext + bounds.X + 20, bounds.Y + 40);
			g.DrawString(m_texte4, fonttext2,
				 Brushes.Red,
				 Parent.Width - (g.MeasureString(m_texte4 + " ", fonttext2)).Width,
				 bounds.Y + 40);


			g.DrawRectangle(Pens.LightGray, bounds);
			fonttext1.Dispose();
			fonttext2.Dispose();
		}

        /// <summary>
        /// DoScroll is left unchanged, so this item has no effect on scrolling.
        /// </summary>
        public void OnMouseDown(int X, int Y, ref bool DoScroll)
        {

        }

        public void OnMouseUp(int X, int Y, bool IsSamePoint)
        {

        }


        #endregion
    }
}
