/*
 * Checks where KListItem2 draws its parts by rendering one row into a bitmap and probing its
 * pixels. Blue and Red classify pixels by their dominant channel, and FirstX finds the leftmost
 * column where such a colour appears.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

using MichyPrima.ManilaDotNetSDK;

namespace DrariMex
{
    public class KListItem2Tests
    {
        // Draws one row in a 300x200 list, as the example adds its rows.
        static Bitmap Draw(KListItem2 row)
        {
            KListControl list = new KListControl { Width = 300, Height = 200 };
            list.AddItem(row);
            Bitmap bmp = new Bitmap(300, 200);
            list.DrawToBitmap(bmp, new Rectangle(0, 0, 300, 200));
            return bmp;
        }

        // Anti-aliased text: a colour is told by its strongest channel.
        static bool Blue(Color c) { return c.B > c.R + 40 && c.B > c.G + 20; }
        static bool Red(Color c) { return c.R > c.G + 80 && c.R > c.B + 80; }

        /// <summary>
        /// Scans column by column, each over rows y0 to y1-1, and returns the smallest matching x,
        /// or -1 when no pixel in the band matches.
        /// </summary>
        static int FirstX(Bitmap bmp, int y0, int y1, System.Func<Color, bool> colour)
        {
            for (int x = 0; x < bmp.Width; x++)
                for (int y = y0; y < y1; y++)
                    if (colour(bmp.GetPixel(x, y))) return x;
            return -1;
        }

        [Fact]
        public void RowWithIcon()
        {
            Bitmap icon = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(icon))
                g.Clear(Color.Lime);
            Bitmap bmp = Draw(new KListItem2 { Image_icon = icon, Text = "Title", Text4 = "red" });

            // (60 - 32) / 2 = 14: the icon fills rows 14 to 45.
            Assert.NotEqual(Color.Lime.ToArgb(), bmp.GetPixel(16, 13).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(16, 14).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(16, 45).ToArgb());
            Assert.NotEqual(Color.Lime.ToArgb(), bmp.GetPixel(16, 46).ToArgb());
            // The title moves right by the icon's width plus 5 pixels.
            int plain = FirstX(Draw(new KListItem2 { Text = "Title" }), 0, 20, Blue);
            // Measuring against a row without an icon cancels out the text's own left margin, so
            // the 32 + 5 = 37 offset is all that remains.
            Assert.Equal(plain + 37, FirstX(bmp, 0, 20, Blue));
            // Text4's red text is expected low in the 60-pixel row, within the rightmost 50 pixels
            // of the 300-pixel width.
            Assert.InRange(FirstX(bmp, 40, 58, Red), 250, 299);
        }

        [Fact]
        public void RowWithoutIcon()
        {
            Bitmap bmp = Draw(new KListItem2 { Text = "Title" });
            Assert.InRange(FirstX(bmp, 0, 20, Blue), 0, 8);
        }

        [Fact]
        public void BorderKeepsToTheRow()
        {
            Bitmap bmp = Draw(new KListItem2 { Text = "Title" });
            // Row 0 covers y 0 to 59, so the light-grey border is expected at y 60 and nowhere
            // below it.
            Assert.Equal(Color.LightGray.ToArgb(), bmp.GetPixel(150, 60).ToArgb());
            Assert.Equal(-1, FirstX(bmp, 61, 200, c => c.ToArgb() == Color.LightGray.ToArgb()));
        }
    }
}
