using System.Drawing;
using System.Drawing.Printing;

namespace Druck
{
    public partial class MyPrintClass
    {
        /* Druckt eine Seite: Zeilen ab PrintLine, bis die Seite voll ist */
        private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle rand = e.MarginBounds;
            float yPos = rand.Top;
            float zeilenHoehe = PrintFont.GetHeight(e.Graphics);

            while (PrintLine < PrintLines.Count)
            {
                string zeile = PrintLines[PrintLine];

                if (zeile.IndexOf("[[[Zeichnung]]]") >= 0)
                {
                    // Bild-Befehl: ohne Stretch und Align gelten 1.0 und 2 (zentriert)
                    float stretch = 1.0f;
                    int align = 2;
                    int nr;
                    unsafe
                    {
                        nr = ParseImgCmd(zeile, &stretch, &align);
                    }
                    if (nr >= 0 && nr < PrintImages.Count)
                    {
                        Image img = PrintImages[nr];
                        float faktorSeite = ImageStretch(rand.Width, rand.Height, img.Width, img.Height, stretch);
                        float faktor = ImageStretch(rand.Width, rand.Bottom - yPos, img.Width, img.Height, stretch);

                        // Passt das Bild nicht mehr unter das Gedruckte, kommt es auf die naechste Seite
                        if (faktor < faktorSeite && yPos > rand.Top)
                        {
                            e.HasMorePages = true;
                            return;
                        }

                        float breite = img.Width * faktor;
                        float hoehe = img.Height * faktor;
                        float xPos = rand.Left;                              // align 1: links
                        if (align == 2) xPos = rand.Left + (rand.Width - breite) / 2;   // zentriert
                        if (align == 3) xPos = rand.Right - breite;          // rechts
                        e.Graphics.DrawImage(img, xPos, yPos, breite, hoehe);
                        yPos += hoehe;
                    }
                }
                else
                {
                    // Textzeile: ist die Seite voll, geht es auf der naechsten weiter
                    if (yPos + zeilenHoehe > rand.Bottom && yPos > rand.Top)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    e.Graphics.DrawString(zeile, PrintFont, Brushes.Black, rand.Left, yPos);
                    yPos += zeilenHoehe;
                }
                PrintLine++;
            }

            // Alles gedruckt: der naechste Druck beginnt wieder oben
            e.HasMorePages = false;
            PrintLine = 0;
        } // end of "PrintDoc_PrintPage()"

    } // end of class "MyPrintClass"
} // end of namespace "Druck"
