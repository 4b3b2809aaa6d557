/*
 * A Label that draws its own text. Text is split on '|' into segments, which are painted left to
 * right in bold on a single line, each followed by a diamond separator. A segment that contains
 * "<a>" is split again, and its second piece is drawn bold and underlined.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace RaldeVex
{
    class LabelX : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            string[] L = Text.Split('|');
            int x = 0;
            int y = 0;

            Font F1 = new Font(Font, FontStyle.Bold);
            Font F3 = new Font(F1, FontStyle.Bold | FontStyle.Underline);

            foreach (string Str in L)
            {
                if (Str.Contains("<a>"))
                {
                    // Example: "Open <a>help<a> now" gives "Open ", "help" and " now". Here j 2 is
                    // underlined and j 3 gets the separator.
                    string[] S = Regex.Split(Str, "<a>");
                    int j = 1;
                    foreach (string s in S)
                    {
                        string res = s; if (j == 3) res = res + "       ♦     ";
                        // Width is measured with the bold font even for the underlined piece.
                        Size sz = TextRenderer.MeasureText(res, F1);
                        Rectangle r = new Rectangle(x, y, sz.Width, sz.Height);
                        // y never changes, so every piece is drawn on the top row.
                        x = r.Right; y = r.Top;
                        if (j == 2) TextRenderer.DrawText(e.Graphics, res, F3, r, ForeColor);
                        else TextRenderer.DrawText(e.Graphics, res, F1, r, ForeColor);
                        j++;
                    }
                }
                else
                {
                    string res = Str + "       ♦     ";
                    Size sz = TextRenderer.MeasureText(res, F1);
                    Rectangle r = new Rectangle(x, y, sz.Width, sz.Height);
                    x = r.Right; y = r.Top;
                    TextRenderer.DrawText(e.Graphics, res, F1, r, ForeColor);
                }
            }
            // Both fonts are created anew on every paint, so they are disposed here.
            F3.Dispose();
            F1.Dispose();
        }
    }
}
