using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Druck
{
    public partial class MyPrintClass
    {
        private PrintDocument PrintDoc;
        private Font PrintFont;
        private int PrintLine;
        private List<string> PrintLines;
        private List<Image> PrintImages;

        /* Constructor dieser Klasse */
        public MyPrintClass()
        {
            // Erzeuge ein Dokument
            PrintDoc = new PrintDocument();
            PrintDoc.DocumentName = "MyPrintClassDocument";

            // Setze Event-Handler
            PrintDoc.PrintPage += new PrintPageEventHandler(this.PrintDoc_PrintPage);

            // Setze verschiedene Einstellungen
            PrintFont = new Font("Verdana", 10.0f);

            // Erzeuge eine Liste für Images:
            PrintImages = new List<Image>();

            // Erzeuge eine Liste für Strings:
            PrintLines = new List<string>();

        } // end of constructor

        /* löscht die Liste der Images und der Ausdrucktexte */
        public void RemoveAllPrintContents()
        {
            // Images and lines are cleared together because the command lines refer to images by
            // their list index.
            RemoveAllPrintImages();
            RemoveAllPrintLines();
        } // end of Method "RemoveAllPrintContents()"

        /* Setze den Namen des Dokuments */
        public void SetDocumentName(string name)
        {
            PrintDoc.DocumentName = name;
        } // end of Method "SetDocumentName"

        /* Setze Margins  in mm.  Der Wert 4 ist eine  Konstante, die von 1/100 Zoll in 1mm umrechnet.  */
        public void SetMarginsIn_mm(Margins marginsmm)
        {
            // Each millimetre value is multiplied by 4 to get hundredths of an inch. For example,
            // 10 mm becomes 40.
            Margins m = new Margins(marginsmm.Left * 4, marginsmm.Right * 4, marginsmm.Top * 4, marginsmm.Bottom * 4);
            PrintDoc.DefaultPageSettings.Margins = m;
        } // end of "SetMarginsIn_mm"


        /* Zeige den Druck-Dialog und drucke, falls gewuenscht */
        public DialogResult DruckDialog(bool Druck)
        {
            DialogResult Result = DialogResult.Abort;
            PrintDialog PrintDlg = new PrintDialog();

            try
            {
                PrintDlg.Document = PrintDoc;

                // Falls gewaehlt, erlaube auch das Drucken von Teilen (Bereich)
                PrintDlg.AllowSomePages = true;

                // Erlaube Help
                PrintDlg.ShowHelp = true;

                // Zeige Dialog
                Result = PrintDlg.ShowDialog();
                // With Druck false, only the dialog is shown. The chosen printer settings still
                // remain in PrintDoc for a later Print().
                if (Result == DialogResult.OK && Druck == true)
                    PrintDoc.Print();
            }
            catch (Exception ex)
            {
                // Errors are shown rather than thrown. If the dialog itself fails, Abort is
                // returned. If Print fails after OK, OK is still returned.
                MessageBox.Show(ex.Message);
            }
            return Result;
        }
        public DialogResult DruckDialog()
        {
            return DruckDialog(true);
        }

        public void Print()
        {
            PrintDoc.Print();
        } // end of Method "Print()"

        /* Zeige Print-Preview (Seitenansicht ) mit einem Dialog. */
        public DialogResult SeitenAnsichtDialog()
        {
            PrintPreviewDialog PrintPreview = new PrintPreviewDialog();

            // The preview window gets a fixed 600x700 size and a prefixed title.
            PrintPreview.Text = "MZ " + PrintPreview.Text;
            PrintPreview.Width = 600;
            PrintPreview.Height = 700;
            DialogResult Result = DialogResult.Abort;
            // Monos Seitenansicht laesst ihren PrintController am Dokument: danach wieder den alten setzen
            PrintController AlterController = PrintDoc.PrintController;

            try
            {
                PrintPreview.Document = PrintDoc;

                // Zeige Dialog
                Result = PrintPreview.ShowDialog();
                PrintDoc.PrintController = AlterController;
             }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Der Dialog wird bei jedem Aufruf neu erzeugt: sein Fenster freigeben
            PrintPreview.Dispose();
             return Result;

        } // end of Method "Seitenansicht()"

        
        /* Zeige Page-Setup-Dialog. */
        public DialogResult SeiteEinrichtenDialog()
        {
            PageSetupDialog SetupDlg = new PageSetupDialog();
            SetupDlg.Document = PrintDoc;
            SetupDlg.ShowNetwork = false;

            SetupDlg.EnableMetric = true;

            DialogResult Result = SetupDlg.ShowDialog();

            // Setze Zeilen-Nr. auf 0
            PrintLine = 0;
            return Result;
        } // end of Method "SeiteEinrichtenDialog"

        /* Entferne die alten String-Zeilen */
        public void RemoveAllPrintLines()
        {
            if (PrintLines is IDisposable)
                (PrintLines as IDisposable).Dispose();
            PrintLines = new List<string>();
        } // end of "RemoveAllPrintLines()"

        public void SetPrintLines(List<string> Lines)
        {
            RemoveAllPrintLines();
            // The caller's list is kept by reference, not copied. Later changes the caller makes
            // to that list appear in the printout.
            PrintLines = Lines;
        } // end of "SetPrintLines()"

        public void SetPrintLines(string[] Lines)
        {
            RemoveAllPrintLines();
            for (int idx = 0; idx < Lines.Length; idx++)
                PrintLines.Add(Lines[idx]);
        } // end of "SetPrintLines()"

        public void AddPrintLines(List<string> Lines)
        {
            PrintLines.AddRange(Lines);
        } // end of "AddPrintLines()"

        public void AddPrintLines(string[] Lines)
        {
            for (int idx = 0; idx < Lines.Length; idx++)
                PrintLines.Add(Lines[idx]);
        } // end of "AddPrintLines()"

        public void AddPrintLine(string str)
        {
            PrintLines.Add(str);
        } // end of "AddPrintLine()"

        /* Entferne die alten Zeichnungen */
        public void RemoveAllPrintImages()
        {
            if (PrintImages is IDisposable)
                (PrintImages as IDisposable).Dispose();

            PrintImages = new List<Image>();
        } // end of "RemoveAllPrintImages()"

        public void SetPrintImages(List<Image> Images)
        {
            RemoveAllPrintImages();
            // The caller's list is kept by reference, and image numbers in command lines refer to
            // indices in this list.
            PrintImages = Images;
        } // end of "SetPrintImages

        public void AddPrintImages(List<Image> Images)
        {
            PrintImages.AddRange(Images);
        } // end of "AddPrintImages

       public void AddPrintImage(Image Img)
        {
            PrintImages.Add(Img);
        } // end of "AddPrintImage


        public void AddPrintImageAndLine(Image Img, float Stretch, int align)
        {
            PrintImages.Add(Img);        
            // Nr is the index the image just received, so it is Count-1 after the Add. Stretch is
            // written with the current culture's decimal separator, which Convert.ToSingle in
            // ParseImgCmd reads back under the same culture.
            string str = "[[[Zeichnung]]] Nr=" + (PrintImages.Count - 1).ToString() + " Stretch=" + Stretch + " Align=" + align;
            AddPrintLine(str);
        }

        public void AddPrintImageAndLine(Image Img)
        {
            // The defaults are stretch 1.0 and align 2, the middle of the 1..3 range that
            // ParseImgCmd accepts.
            AddPrintImageAndLine(Img, 1.0f, 2);
        } // end of "AddPrintImageAndLine"

        public void AddPrintImagesAndLines(List<Image> Images)
        {
            for (int idx = 0; idx < Images.Count; idx++)
            {
                PrintImages.Add(Images[idx]);
                // These command lines carry no Stretch or Align, so ParseImgCmd keeps whatever
                // values the caller passed in.
                string str = "[[[Zeichnung]]] Nr=" + (PrintImages.Count-1).ToString() + " ";
                AddPrintLine(str);
            }
        } // end of "AddPrintImagesAndLines


        /*////////////////////
         parse Image-Command
         /// ////////////////*/ 
       unsafe private int ParseImgCmd(string cmd, float* Stretch, int* Align) 
        {
            short i;
            string[] s = null;
            int img_nr = -1;   // -1 means error or no valid number

            try
            {
                // remove substring 
                cmd = cmd.Replace("[[[Zeichnung]]]", "");

                // Shrinking runs of 8, 4 and then 2 spaces to one, and removing spaces around "=",
                // keeps each key=value as a single token for Split(' ').
                cmd = cmd.Replace("        ", " ");
                cmd = cmd.Replace("    ", " ");
                cmd = cmd.Replace("  ", " ");
                cmd = cmd.Replace(" =", "=");
                cmd = cmd.Replace("= ", "=");
                s = cmd.Split(' ');

                for (i = 0; i < s.Length; i++)
                {
                    // Search Nr-substring beginning
                    if (s[i].IndexOf("Nr=") >= 0)
                    {
                        s[i] = s[i].Replace("Nr=", "");
                        s[i] = s[i].Trim();
                        // If one command holds several Nr= parts, the last one wins. The same
                        // applies to Stretch= and Align=.
                        img_nr = Convert.ToInt16(s[i]);
                    }

                    // Search Stretch-substring beginning
                    if (s[i].IndexOf("Stretch=") >= 0)
                    {
                        s[i] = s[i].Replace("Stretch=", "");
                        s[i] = s[i].Trim();
                        *Stretch = Convert.ToSingle(s[i]);
                    }

                    // Search Align-substring beginning
                    if (s[i].IndexOf("Align=") >= 0)
                    {
                        s[i] = s[i].Replace("Align=", "");
                        s[i] = s[i].Trim();
                        *Align = Convert.ToInt16(s[i]);
                    }
                }

            }
            catch (Exception)
            {
                /* Sonstiger Error  */
                img_nr = -1;
            }
            // A negative stretch falls back to 1, and Align is clamped to the range 1..3. This
            // also runs after a parse error, so the outputs are always usable.
            if (*Stretch < 0.0)
                *Stretch = 1.0f;

            if (*Align < 1)
                *Align = 1;
            if (*Align > 3)
                *Align = 3;

            return img_nr;
        } // end of "ParseImgCmd ()"

        /// <summary>
        /// Returns the largest factor up to stretchfactor at which the image still fits in the
        /// target area. Example: dest 400x300, image 800x200, factor 1. Since 400/800 = 0.5 &lt; 1,
        /// the factor becomes 0.5. Since 300/200 = 1.5 is not &lt; 0.5, the result is 0.5.
        /// </summary>
        private float ImageStretch(float destw, float desth, float imgw, float imgh, float stretchfactor)
        {
            // Reduziert den stretchfactor, wenn imgw bzw. imgh sonst nicht in destw bzw. desth passen wuerden.
            if (((double)destw / imgw) < stretchfactor)   //imgw sonst groesser als destw
                stretchfactor = (float)((double)destw / imgw);
            if (((double)desth / imgh) < stretchfactor)
                stretchfactor = (float)((double)desth / imgh);
            return stretchfactor;
        } // end of "ImageStretch"
    

    } // end of class "MyPrintClass"
} // end of namespace "Druck"
