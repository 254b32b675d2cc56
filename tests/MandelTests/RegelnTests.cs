/*
 * Checks the input-cleaning, parsing, palette and placeholder rules against one Form1 that is
 * opened once for the fixture and closed at its end. Because the window is shared, tests that
 * change the palette or the label template restore the defaults with InitColors, or put back the
 * previous value, in finally blocks. Private members are reached through the reflection helpers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using mandel;

namespace MandelTests
{
	/* die Regeln, auf denen die Funktionen des Programms ruhen */
	[TestFixture]
	public class RegelnTests
	{
		Form1 form;

		[OneTimeSetUp]
		public void Oeffnen() { form = Hilfen.NeuesFenster(); }

		[OneTimeTearDown]
		public void Schliessen() { Hilfen.Schliessen(form); }

		[Test]
		public void ValidateDoubleBereinigtUndBegrenzt()
		{
			// Dot and comma both become a comma, spaces and a leading plus vanish, and '1a2' gives
			// 12 while '5e2' is read as 500. Results outside the range are clamped, so 'xyz'
			// counts as 0 and is lifted to the minimum 0,5.
			Assert.AreEqual("1,5", form.validatedouble("1.5", -10, 10));
			Assert.AreEqual("-2,5", form.validatedouble(" - 2,5 ", -10, 10));
			Assert.AreEqual("3", form.validatedouble("+3", -10, 10));
			Assert.AreEqual("12", form.validatedouble("1a2", -100, 100));
			Assert.AreEqual("0", form.validatedouble("", -10, 10));
			Assert.AreEqual("0", form.validatedouble("1,2.3", -10, 10), "zwei Kommas geben 0");
			Assert.AreEqual("500", form.validatedouble("5e2", 0, 1000));
			Assert.AreEqual("100", form.validatedouble("1000", 0, 100));
			Assert.AreEqual("-10", form.validatedouble("-1000", -10, 100));
			Assert.AreEqual("0,5", form.validatedouble("xyz", 0.5, 100));
		}

		[Test]
		public void ValidateIntBereinigtUndBegrenzt()
		{
			// Only digits and one leading minus survive, so '1.5' becomes 15. A value below the
			// minimum becomes the minimum, and so does an empty one.
			Assert.AreEqual("123", form.validateint("12a3", 0, 1000));
			Assert.AreEqual("15", form.validateint("1.5", 0, 1000));
			Assert.AreEqual("-5", form.validateint("-5", -10, 10));
			Assert.AreEqual("0", form.validateint("-5", 0, 10));
			Assert.AreEqual("5", form.validateint("5-", 0, 10), "ein Vorzeichen hinten faellt weg");
			Assert.AreEqual("50", form.validateint("", 50, 600), "leer wird das Minimum");
			Assert.AreEqual("600", form.validateint("99999", 50, 600));
		}

		[Test]
		public void ExtractValueUndGetColorFromString()
		{
			Assert.AreEqual("-0,5", form.extractvalue("XM=-0,5 ", "XM", "#"));
			Assert.AreEqual("250", form.extractvalue("SCALE = 250 #Kommentar", "SCALE", "#"));
			Assert.Throws<FormatException>(() => form.extractvalue("XM=1", "XM", "##"));

			// Each colour part is clamped to 0..255, so 300 becomes 255 and -5 becomes 0, and a
			// fourth part is ignored; fewer than three parts throw.
			Assert.AreEqual(Color.FromArgb(255, 0, 12), form.GetColorFromString("300/-5/12/0,5"));
			Assert.AreEqual(Color.FromArgb(1, 2, 3), form.GetColorFromString("1/2/3"));
			Assert.Throws<IndexOutOfRangeException>(() => form.GetColorFromString("1/2"));
		}

		[Test]
		public void PaletteEinfuegenUndLoeschenAnDenGrenzen()
		{
			Color a = Color.FromArgb(1, 1, 1), b = Color.FromArgb(2, 2, 2), neu = Color.FromArgb(9, 9, 9);
			form.aCol = new Color[] { a, b, a };
			// Insert positions run from 0 to the array length inclusive, so -1 and 4 are ignored
			// on three entries while 3 appends.
			form.AddPaletteColor(-1, neu);
			form.AddPaletteColor(4, neu);
			Assert.AreEqual(new Color[] { a, b, a }, form.aCol, "ausserhalb aendert nichts");
			form.AddPaletteColor(3, neu);
			Assert.AreEqual(new Color[] { a, b, a, neu }, form.aCol, "Pos = Laenge haengt an");
			form.AddPaletteColor(0, neu);
			Assert.AreEqual(new Color[] { neu, a, b, a, neu }, form.aCol);

			form.DeletePaletteColor(-1);
			form.DeletePaletteColor(5);
			Assert.AreEqual(5, form.aCol.Length);
			form.DeletePaletteColor(0);
			form.DeletePaletteColor(3);
			Assert.AreEqual(new Color[] { a, b, a }, form.aCol);
			// The second delete at index 1 does nothing, because a two-entry palette is not
			// shrunk.
			form.DeletePaletteColor(1);
			form.DeletePaletteColor(1);
			Assert.AreEqual(new Color[] { a, a }, form.aCol, "unter zwei Eintraege wird nicht geloescht");

			// Without a palette, inserting at 0 starts a one-entry array.
			form.aCol = null;
			form.AddPaletteColor(0, neu);
			Assert.AreEqual(new Color[] { neu }, form.aCol);
			form.InitColors();
		}

		[Test]
		public void PaletteSpeichernUndLadenGebenDieselbePalette()
		{
			string datei = Path.Combine(Path.GetTempPath(), "regeln_test.mzpal");
			Color[] palette = { Color.FromArgb(10, 20, 30), Color.FromArgb(200, 100, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(10, 20, 30) };
			try
			{
				form.aCol = (Color[])palette.Clone();
				// The save and load methods are private, so they are called by name. A round trip
				// must return the same colours in the same order, duplicates included.
				Assert.IsTrue((bool)Hilfen.Rufe(form, "PaletteSpeichern", datei));
				form.InitColors();
				Assert.IsTrue((bool)Hilfen.Rufe(form, "PaletteLaden", datei));
				Assert.AreEqual(palette, form.aCol);

				// eine Datei ohne Farbzeilen laesst die Palette
				File.WriteAllText(datei, "#Palette\n");
				Assert.IsTrue((bool)Hilfen.Rufe(form, "PaletteLaden", datei));
				Assert.AreEqual(palette, form.aCol);

				// eine kaputte Farbzeile wird gemeldet, laesst die Palette und gibt die Datei wieder frei
				File.WriteAllText(datei, "PalColor=1/2#\n");
				// The load error appears as a modal message box, so a timer is armed first to
				// confirm it. Writing the file again afterwards would throw if loading still held
				// it open.
				Hilfen.Antworte(f => f.DialogResult = DialogResult.OK);
				Assert.IsFalse((bool)Hilfen.Rufe(form, "PaletteLaden", datei));
				Assert.AreEqual(palette, form.aCol);
				File.WriteAllText(datei, "#Palette\n");
			}
			finally
			{
				File.Delete(datei);
				form.InitColors();
			}
		}

		[Test]
		public void PlatzhalterMitUndOhneJulia()
		{
			string alt = form.FoTemplate;
			ToolStripButton julia = Hilfen.Feld<ToolStripButton>(form, "JuliaButton");
			try
			{
				form.FoTemplate = "[REC]|[IMC]|[MSTB]|[SCHL]|[ABBR]|[PROG]|[JREC]|[JIMC]";
				// With the Julia button unchecked, the two Julia placeholders expand to empty
				// text; when it is checked they give -0,8 and 0.
				Assert.AreEqual("0|0|100|50|4|" + form.Programmname + "||", Hilfen.Rufe(form, "GetBeschriftungText", 1));
				julia.Checked = true;
				Assert.AreEqual("0|0|100|50|4|" + form.Programmname + "|-0,8|0", Hilfen.Rufe(form, "GetBeschriftungText", 1));
			}
			finally
			{
				julia.Checked = false;
				form.FoTemplate = alt;
			}
		}
	}
}
