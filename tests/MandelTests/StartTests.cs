/*
 * Starts the main window as a user would and checks the first picture, and then a recalculation
 * after edited input fields. The first test deletes the signature file beforehand, keeping its
 * text and writing it back in finally, so that the constructor's notice about a new file can be
 * seen. The second test drives the window through its text boxes and the calculate button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using mandel;

namespace MandelTests
{
	/* Start und Berechnen */
	[TestFixture]
	public class StartTests
	{
		[Test]
		public void ErsterStartLegtSignaturAnUndZeigtDasErsteBild()
		{
			Form1 erstes = Hilfen.NeuesFenster();
			string signatur = erstes.SignaturDatei;
			Hilfen.Schliessen(erstes);
			string vorher = File.Exists(signatur) ? File.ReadAllText(signatur) : null;
			if (vorher != null) File.Delete(signatur);
			bool gemeldet = false;
			// The notice is a modal dialog raised inside the Form1 constructor, so the answering
			// timer must be armed before construction and can be disposed right after it.
			Timer t = Hilfen.Antworte(f => { gemeldet = true; f.DialogResult = DialogResult.OK; });
			Form1 form = new Form1();
			t.Dispose();
			form.Show();
			try
			{
				Assert.IsTrue(gemeldet, "keine Meldung zur neuen Signatur.txt");
				StringAssert.Contains("[REC]", File.ReadAllText(signatur));
				Assert.AreEqual(form.Programmname + " Freeware :: Neu", form.Text);
				Assert.AreEqual(450, form.aBild.GetLength(0));
				Assert.AreEqual(300, form.aBild.GetLength(1));
				Assert.AreEqual(-1, form.aBild[225, 150], "die Bildmitte 0 gehoert zur Menge");
				Assert.LessOrEqual(form.aBild[0, 0], 1, "die Ecke -2,25-1,5i entweicht sofort");
				// The rectangle covers a strip near the bottom of the 300-pixel-high default
				// picture.
				Assert.IsTrue(HatHellenPunkt(form.Bild, new Rectangle(10, 282, 200, 14)), "die Impressumszeile fehlt");
			}
			finally
			{
				Hilfen.Schliessen(form);
				if (vorher != null) File.WriteAllText(signatur, vorher);
			}
		}

		[Test]
		public void GeaenderteFelderUndBerechnenGebenDieNeueAnsicht()
		{
			Form1 form = Hilfen.NeuesFenster();
			try
			{
				Hilfen.Feld<TextBox>(form, "XM").Text = " -0.5 ";
				Hilfen.Feld<TextBox>(form, "YM").Text = "0,25";
				// Each field is cleaned when the calculation runs: '2x00' gives 200, and an empty
				// abort value becomes 0 and is raised to 0,5. The width is capped at 600, and
				// '1-20' loses its inner minus to give 120.
				Hilfen.Feld<TextBox>(form, "SCALE").Text = "2x00";
				Hilfen.Feld<TextBox>(form, "ABORT").Text = "";
				Hilfen.Feld<ToolStripTextBox>(form, "xWidth").Text = "9999";
				Hilfen.Feld<ToolStripTextBox>(form, "yHeight").Text = "1-20";
				Hilfen.Feld<Button>(form, "mandel").PerformClick();

				Assert.AreEqual("-0,5", Hilfen.Feld<TextBox>(form, "XM").Text);
				Assert.AreEqual(-0.5, form.xm);
				Assert.AreEqual(0.25, form.ym);
				Assert.AreEqual(200, form.scale);
				Assert.AreEqual("0,5", Hilfen.Feld<TextBox>(form, "ABORT").Text, "leer wird 0, begrenzt auf 0,5");
				Assert.AreEqual("600", Hilfen.Feld<ToolStripTextBox>(form, "xWidth").Text, "die Freeware begrenzt BX auf 600");
				Assert.AreEqual("120", Hilfen.Feld<ToolStripTextBox>(form, "yHeight").Text);
				Assert.AreEqual(600, form.aBild.GetLength(0));
				Assert.AreEqual(120, form.aBild.GetLength(1));
				Assert.AreEqual(600, form.Bild.Width);
				// Bildmitte -0,5+0,25i liegt in der Hauptkardioide, die linke Kante -2 nicht
				Assert.AreEqual(-1, form.aBild[300, 60]);
				// A value of 0 or more marks a point outside the set, as opposed to the -1 at the
				// centre.
				Assert.GreaterOrEqual(form.aBild[0, 60], 0);

				// ein Vorzeichen allein gilt als 0, eine zu lange Zahl wird begrenzt
				Hilfen.Feld<TextBox>(form, "YM").Text = "-";
				Hilfen.Feld<ToolStripTextBox>(form, "yHeight").Text = "99999999999";
				Hilfen.Feld<Button>(form, "mandel").PerformClick();
				Assert.AreEqual("0", Hilfen.Feld<TextBox>(form, "YM").Text);
				Assert.AreEqual("600", Hilfen.Feld<ToolStripTextBox>(form, "yHeight").Text);
			}
			finally
			{
				Hilfen.Schliessen(form);
			}
		}

		/// <summary>
		/// Scans the rectangle column by column, leaving out its right and bottom edges, and stops
		/// at the first pixel whose red, green and blue values all exceed 200.
		/// </summary>
		static bool HatHellenPunkt(Bitmap bild, Rectangle r)
		{
			for (int x = r.Left; x < r.Right; x++)
				for (int y = r.Top; y < r.Bottom; y++)
				{
					Color c = bild.GetPixel(x, y);
					if (c.R > 200 && c.G > 200 && c.B > 200) return true;
				}
			return false;
		}
	}
}
