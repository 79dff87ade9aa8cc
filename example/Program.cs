/*
 * Shows a form whose only child is a list that fills it. The list holds three KListItem2 rows,
 * which differ in icon and in which texts are set or left empty.
 */
using System.Drawing;
using System.Windows.Forms;

using MichyPrima.ManilaDotNetSDK;

namespace DrariMex
{
    static class Program
    {
        static void Main()
        {
            // The icon is a plain 32x32 block of one colour, which fits inside the list's 60-pixel
            // rows.
            Bitmap icon = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(icon))
                g.Clear(Color.SeaGreen);

            KListControl list = new KListControl();
            list.Dock = DockStyle.Fill;
            list.AddItem(new KListItem2 { Image_icon = icon, Text = "With icon", Text2 = "detail", Text3 = "note", Text4 = "red note" });
            list.AddItem(new KListItem2 { Text = "No icon", Text2 = "12:30", Text3 = "second line", Text4 = "late" });
            list.AddItem(new KListItem2 { Text = "Empty detail and note", Text2 = "", Text4 = "" });

            Form form = new Form();
            form.Text = "KListItem2";
            form.Controls.Add(list);
            Application.Run(form);
        }
    }
}
