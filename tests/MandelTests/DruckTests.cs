/*
 * Checks MyPrintClass page breaking, image placement and image-command parsing by printing into a
 * preview and scanning the rendered pages, plus one print from the main window. Seiten prints
 * through a PreviewPrintController and copies each page image. Spalten reports the first and last
 * pixel column matching a color test as fractions of the page width, so positions compare
 * independently of preview resolution. Red images from Einfarbig keep image pixels apart from
 * black text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Druck;
using mandel;

namespace MandelTests
{
	/* Drucken aus dem Hauptfenster und MyPrintClass fuer Aufrufer */
	[TestFixture]
	public class DruckTests
	{
		/* druckt ueber die Seitenansicht-Steuerung des eigenen PrintDocument und gibt die Seiten als Bitmaps */
		static List<Bitmap> Seiten(MyPrintClass doc)
		{
			// Looks up the document's PrintDocument by name so the preview controller replaces its
			// controller; Print then runs PrintPage for every page into page images.
			PrintDocument pd = Hilfen.Feld<PrintDocument>(doc, "PrintDoc");
			PreviewPrintController vorschau = new PreviewPrintController();
			pd.PrintController = vorschau;
			pd.Print();
			List<Bitmap> seiten = new List<Bitmap>();
			foreach (PreviewPageInfo info in vorschau.GetPreviewPageInfo())
				seiten.Add(new Bitmap(info.Image));
			return seiten;
		}

		/* Bereich [links, rechts] der Spalten mit der Farbe, als Anteil der Seitenbreite; null wenn keine */
		static float[] Spalten(Bitmap seite, Func<Color, bool> passt)
		{
			int links = -1, rechts = -1;
			// Scans columns left to right, sampling every second row; the first match in a column
			// records it and moves on, so links ends at the leftmost and rechts at the rightmost
			// matching column. Example: matches in columns 40 to 787 of an 827-wide page give
			// [40/827, 787/827].
			for (int x = 0; x < seite.Width; x++)
				for (int y = 0; y < seite.Height; y += 2)
					if (passt(seite.GetPixel(x, y))) { if (links < 0) links = x; rechts = x; break; }
			// A page without any match yields null, which the empty-page test asserts.
			if (links < 0) return null;
			return new float[] { (float)links / seite.Width, (float)rechts / seite.Width };
		}

		static Bitmap Einfarbig(Color farbe, int b, int h)
		{
			Bitmap bild = new Bitmap(b, h);
			using (Graphics g = Graphics.FromImage(bild)) g.Clear(farbe);
			return bild;
		}

		static bool Rot(Color c) { return c.R > 200 && c.G < 60 && c.B < 60; }
		/// <summary>
		/// The alpha check keeps fully transparent pixels from counting as dark, whatever their
		/// color channels read.
		/// </summary>
		static bool Dunkel(Color c) { return c.A > 0 && c.R < 100 && c.G < 100 && c.B < 100; }

		[Test]
		public void TextzeilenUndBildGehenUeberMehrereSeiten()
		{
			MyPrintClass doc = new MyPrintClass();
			doc.SetMarginsIn_mm(new Margins(10, 10, 10, 15));
			List<string> zeilen = new List<string>();
			// 120 lines do not fit between the margins of one page, so the text spills over and
			// the image line added last must land on the final page.
			for (int i = 0; i < 120; i++) zeilen.Add("Zeile " + i);
			doc.SetPrintLines(zeilen);
			doc.AddPrintImageAndLine(Einfarbig(Color.Red, 200, 100), 1.0f, 2);

			List<Bitmap> seiten = Seiten(doc);

			Assert.GreaterOrEqual(seiten.Count, 2);
			Assert.IsNotNull(Spalten(seiten[0], Dunkel), "die erste Seite traegt Text");
			Assert.IsNotNull(Spalten(seiten[seiten.Count - 1], Rot), "das Bild steht auf der letzten Seite");
			// PrintPage sets PrintLine back to 0 after the last line, which is why a second print
			// yields the same page count.
			Assert.AreEqual(0, Hilfen.Feld<int>(doc, "PrintLine"), "der naechste Druck beginnt oben");
			Assert.AreEqual(seiten.Count, Seiten(doc).Count, "ein zweiter Druck gibt dieselben Seiten");
		}

		[Test]
		public void BildzeileSetztDasBildNachAlign()
		{
			MyPrintClass doc = new MyPrintClass();
			doc.SetMarginsIn_mm(new Margins(10, 10, 10, 15));
			Bitmap rot = Einfarbig(Color.Red, 100, 50);
			doc.AddPrintImageAndLine(rot, 1.0f, 1);
			Bitmap seiteLinks = Seiten(doc)[0];
			// Used between runs so that each preview holds only the image just added.
			doc.RemoveAllPrintContents();
			doc.AddPrintImageAndLine(rot, 1.0f, 3);
			Bitmap seiteRechts = Seiten(doc)[0];
			doc.RemoveAllPrintContents();
			doc.AddPrintImageAndLine(rot);
			Bitmap seiteMitte = Seiten(doc)[0];

			float[] links = Spalten(seiteLinks, Rot), rechts = Spalten(seiteRechts, Rot), mitte = Spalten(seiteMitte, Rot);
			Assert.Less(links[0], 0.1f);
			Assert.Greater(rechts[1], 0.9f);
			Assert.AreEqual(0.5f, (mitte[0] + mitte[1]) / 2, 0.02f);
			Assert.AreEqual(links[1] - links[0], rechts[1] - rechts[0], 0.01f, "Stretch 1 laesst die Groesse");
		}

		[Test]
		public void BildbefehlBegrenztStretchUndAlignUndPasstGrosseBilderEin()
		{
			MyPrintClass doc = new MyPrintClass();
			doc.SetMarginsIn_mm(new Margins(10, 10, 10, 15));
			doc.AddPrintImage(Einfarbig(Color.Red, 100, 50));
			// The irregular spacing around Nr and = checks that the command parser tolerates it.
			doc.AddPrintLine("[[[Zeichnung]]]  Nr = 0   Stretch=-2 Align=9");
			float[] rechts = Spalten(Seiten(doc)[0], Rot);
			Assert.Greater(rechts[1], 0.9f, "Align 9 wird 3");
			// A width of 100/827 means the 100-pixel image is drawn 100 hundredths of an inch wide
			// on the 827-wide page.
			Assert.AreEqual(100f / 827, rechts[1] - rechts[0], 0.01f, "negativer Stretch wird 1");

			doc.RemoveAllPrintContents();
			// 4000 pixels cannot fit the printable width, so ImageStretch must shrink the image to
			// exactly the span between the margins.
			doc.AddPrintImageAndLine(Einfarbig(Color.Red, 4000, 100), 1.0f, 1);
			float[] breit = Spalten(Seiten(doc)[0], Rot);
			Assert.AreEqual(40f / 827, breit[0], 0.01f);
			Assert.AreEqual(787f / 827, breit[1], 0.01f, "zu breite Bilder werden auf die Seite verkleinert");
		}

		[Test]
		public void BildzeileMitNummerAusserhalbDerListeDrucktNichts()
		{
			MyPrintClass doc = new MyPrintClass();
			doc.AddPrintImage(Einfarbig(Color.Red, 100, 50));
			doc.AddPrintLine("[[[Zeichnung]]] Nr=3 Stretch=1 Align=2");
			// Nr=3 points past the only image and Nr=x is no number; PrintPage draws nothing for
			// any number outside 0 to PrintImages.Count - 1, and the test expects both lines
			// skipped.
			doc.AddPrintLine("[[[Zeichnung]]] Nr=x");

			List<Bitmap> seiten = Seiten(doc);

			Assert.AreEqual(1, seiten.Count);
			Assert.IsNull(Spalten(seiten[0], c => c.A > 0 && (c.R < 250 || c.G < 250 || c.B < 250)), "die Seite bleibt leer");
		}

		[Test]
		public void DasBildFuelltDieSeiteInnerhalbDerRaender()
		{
			Form1 form = Hilfen.NeuesFenster();
			try
			{
				// Seitenansicht, dann Drucken mit OK: eine PDF-Datei vom cups-pdf-Drucker
				Form vorschau = null;
				Hilfen.Antworte(f => { vorschau = f; f.Close(); });
				Hilfen.Feld<ToolStripButton>(form, "SeitenansichtToolStripButton").PerformClick();
				Assert.IsTrue(vorschau.IsDisposed, "die geschlossene Seitenansicht wird freigegeben");
				string pdfOrdner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
				// Counts the PDFs before printing, then polls below up to 60 times every half
				// second, about 30 seconds, because the file can appear after the click returns.
				int vorher = Directory.Exists(pdfOrdner) ? Directory.GetFiles(pdfOrdner, "*.pdf").Length : 0;
				Hilfen.Antworte(f => { foreach (Control c in Hilfen.Controls(f)) if (c is Button && c.Text == "OK") ((Button)c).PerformClick(); });
				Hilfen.Feld<ToolStripButton>(form, "druckenToolStripButton").PerformClick();
				for (int i = 0; i < 60 && (!Directory.Exists(pdfOrdner) || Directory.GetFiles(pdfOrdner, "*.pdf").Length == vorher); i++)
					System.Threading.Thread.Sleep(500);
				Assert.AreEqual(vorher + 1, Directory.GetFiles(pdfOrdner, "*.pdf").Length, "der Drucker schreibt eine PDF-Datei");

				// Rebuilds the print content of the window's document before rendering it again
				// into a preview for measuring.
				Hilfen.Rufe(form, "FillMyDoc");
				List<Bitmap> seiten = Seiten(form.MyDoc);

				Assert.AreEqual(1, seiten.Count);
				// Raender 10 mm links und rechts: 40 von 827 Hundertstel Zoll
				float[] bild = Spalten(seiten[0], Dunkel);
				Assert.AreEqual(40f / 827, bild[0], 0.01f);
				Assert.AreEqual(787f / 827, bild[1], 0.01f);
			}
			finally
			{
				Hilfen.Schliessen(form);
			}
		}
	}
}
