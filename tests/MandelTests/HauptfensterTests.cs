using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using mandel;

namespace MandelTests
{
	/* Julia, Zoom, Maus, Farbleiste, Regler, Paletten, Einblendung, Schnitt, Dateien und Export: je ein kurzer Test durch das Hauptfenster */
	[TestFixture]
	public class HauptfensterTests
	{
		Form1 form;

		[SetUp]
		public void Oeffnen() { form = Hilfen.NeuesFenster(); }

		[TearDown]
		public void Schliessen() { Hilfen.Schliessen(form); }

		/// <summary>
		/// Fetches a control of the window under test by its field name.
		/// </summary>
		T F<T>(string name) { return Hilfen.Feld<T>(form, name); }

		void Berechnen() { F<Button>("mandel").PerformClick(); }

		void Maus(string art, MouseButtons taste, int x, int y)
		{
			// Calls the PictureBox's On... method by name, so the form's mouse handlers run as for
			// real input without moving the mouse.
			Hilfen.Rufe(F<PictureBox>("pictureBox1"), art, new MouseEventArgs(taste, 1, x, y, 0));
		}

		[Test]
		public void JuliaMitKonstanteNullIstDieEinheitsscheibe_MPuebernimmtDieMitte()
		{
			F<TextBox>("XM").Text = "0,3";
			F<TextBox>("YM").Text = "-0,2";
			// MPtoJC copies the text of XM and YM into the Julia constant fields unchanged.
			F<ToolStripButton>("MPtoJC").PerformClick();
			Assert.AreEqual("0,3", F<ToolStripTextBox>("JuliaCRe").Text);
			Assert.AreEqual("-0,2", F<ToolStripTextBox>("JuliaCIm").Text);

			F<ToolStripButton>("JuliaButton").PerformClick();
			Assert.IsTrue(form.JuliaMenge);
			Assert.AreEqual("0", F<TextBox>("XM").Text, "das Umschalten zentriert");
			F<ToolStripTextBox>("JuliaCRe").Text = "0";
			F<ToolStripTextBox>("JuliaCIm").Text = "0";
			Berechnen();

			// Massstab 100, Mitte bei Pixel (225, 150): 0,9 liegt innen, 1,1 aussen
			Assert.AreEqual(-1, form.aBild[225, 150]);
			// -1 marks a point that never escaped and a value of 0 or more one that did;
			// vertically, rows 240 and 261 lie 0.9 and 1.11 units from the center.
			Assert.AreEqual(-1, form.aBild[315, 150]);
			Assert.GreaterOrEqual(form.aBild[335, 150], 0);
			Assert.AreEqual(-1, form.aBild[225, 240]);
			Assert.GreaterOrEqual(form.aBild[225, 261], 0);
		}

		[Test]
		public void ZoomUndVerschiebenAendernMitteUndMassstab()
		{
			// Zooming in multiplies the scale by 1.5, from 100 to 150.
			F<ToolStripButton>("ZoomIn1").PerformClick();
			Assert.AreEqual("150", F<TextBox>("SCALE").Text);
			// Each step moves the center by a tenth of the view: at scale 150 the view is 450/150
			// = 3 units wide and 300/150 = 2 high, so left gives x -0.3 and up gives y +0.2.
			F<ToolStripButton>("GoLeft1").PerformClick();
			F<ToolStripButton>("GoUp1").PerformClick();
			Assert.AreEqual(-0.3, Convert.ToDouble(F<TextBox>("XM").Text), 1e-12);
			Assert.AreEqual(0.2, Convert.ToDouble(F<TextBox>("YM").Text), 1e-12);
			F<ToolStripButton>("GoRight1").PerformClick();
			F<ToolStripButton>("GoDown1").PerformClick();
			F<ToolStripButton>("ZoomOut1").PerformClick();
			// Zooming out undoes zooming in only within rounding, hence the tolerance.
			Assert.AreEqual(100, Convert.ToDouble(F<TextBox>("SCALE").Text), 1e-9);
			F<ToolStripButton>("ZoomIn1").PerformClick();
			F<ToolStripButton>("GoRight1").PerformClick();
			// Zoomed to 150 with one step right, the center is 0.3 and column 0 lies at 0.3 -
			// 225/150 = -1.2 on the real axis, inside the set, so it reads -1.
			Berechnen();
			Assert.AreEqual(150, form.scale, 1e-9);
			Assert.AreEqual(0.3, form.xm, 1e-9);
			Assert.AreEqual(-1, form.aBild[0, 150], "die linke Kante liegt jetzt bei -1,2");
		}

		[Test]
		public void MausKlickZiehenUndVerschieben()
		{
			PictureBox pb = F<PictureBox>("pictureBox1");
			int b = pb.Width, h = pb.Height;
			Hilfen.Rufe(pb, "OnMouseEnter", EventArgs.Empty);
			StringAssert.Contains("Bereichszoom", F<ToolStripStatusLabel>("toolStripStatusLabel1").Text);

			// Linksklick bei drei Vierteln der Breite: Zoom 1,5, der Punkt wird die Mitte
			Maus("OnMouseDown", MouseButtons.Left, b * 3 / 4, h / 2);
			Maus("OnMouseUp", MouseButtons.Left, b * 3 / 4, h / 2);
			Assert.AreEqual(150, form.scale, 1e-9);
			// The clicked point is converted with the scale before zooming, 100: with b = 450,
			// b*3/4 = 337 and xm = (337/450 - 0.5) * 4.5 ≈ 1.12.
			Assert.AreEqual(((b * 3 / 4) / (double)b - 0.5) * 450 / 100.0, form.xm, 1e-9);

			// Ziehen unter 15 Pixel aendert nichts
			Maus("OnMouseDown", MouseButtons.Left, 10, 10);
			// dx is 10 and dy is 50, so a drag that is short in only one direction is already
			// ignored, and it is not taken as a click zoom either.
			Maus("OnMouseUp", MouseButtons.Left, 20, 60);
			Assert.AreEqual(150, form.scale, 1e-9);

			// Rechts ziehen verschiebt um den gezogenen Anteil, gegen die Maus
			double xm = form.xm, ym = form.ym;
			Maus("OnMouseDown", MouseButtons.Right, 100, 100);
			Maus("OnMouseUp", MouseButtons.Right, 100 + b / 10, 100 + h / 10);
			Assert.AreEqual(150, form.scale, 1e-9);
			// A tenth of the picture is a tenth of the view, 3 units wide and 2 high at scale 150;
			// x moves against the mouse, and y goes up because screen y grows downward.
			Assert.AreEqual(xm - (b / 10) / (double)b * 450 / 150, form.xm, 1e-9);
			Assert.AreEqual(ym + (h / 10) / (double)h * 300 / 150, form.ym, 1e-9);

			// Links ziehen: das Rechteck fuellt die Ansicht
			xm = form.xm;
			Maus("OnMouseDown", MouseButtons.Left, b / 4, h / 4);
			Maus("OnMouseMove", MouseButtons.Left, b / 2, h / 2);
			// Lets pending painting finish before RechteckPunkte captures the screen.
			Application.DoEvents();
			Assert.Greater(RechteckPunkte(pb, b / 4, b / 2, h / 4), 10, "das gestrichelte Rechteck steht auf dem Bild");
			Maus("OnMouseUp", MouseButtons.Left, b / 2, h / 2);
			// The new scale fits the dragged rectangle into the view: with b = 450 and h = 300 it
			// is 113 by 75 pixels, so s = min(450/113, 300/75) ≈ 3.98.
			double s = Math.Min(b / (double)(b / 2 - b / 4), h / (double)(h / 2 - h / 4));
			Assert.AreEqual(150 * s, form.scale, 1e-6);
			// s cancels, so the center moves to the rectangle's midpoint measured at the old
			// scale: (168.5/450 - 0.5) * 3 ≈ -0.377.
			Assert.AreEqual(xm + s * ((b / 2 + b / 4) / 2.0 / b - 0.5) * 450 / (150 * s), form.xm, 1e-9);
		}

		/* weisse Punkte der Oberkante y von x1 bis x2 auf dem Bildschirm, wo das Bild selbst nicht weiss ist */
		int RechteckPunkte(PictureBox pb, int x1, int x2, int y)
		{
			int n = 0;
			using (Bitmap schirm = new Bitmap(pb.Width, pb.Height))
			{
				// CopyFromScreen reads whatever is on screen, so the window must be visible and
				// uncovered for this count to work.
				using (Graphics g = Graphics.FromImage(schirm)) g.CopyFromScreen(pb.PointToScreen(Point.Empty), Point.Empty, schirm.Size);
				for (int x = x1; x <= x2; x++)
					if (schirm.GetPixel(x, y).ToArgb() == Color.White.ToArgb() && form.Bild.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) n++;
			}
			return n;
		}

		[Test]
		public void FarbleisteFuegtEinUndLoeschtStops()
		{
			PictureBox leiste = F<PictureBox>("pictureBoxColors");
			// At x 100, a hover near the top edge (y 5) falls in the insert zone.
			Hilfen.Rufe(leiste, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 100, 5, 0));
			Assert.AreEqual("Neue Farbe hier einfügen", F<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
			// Holding the old array works because the insert needs a new, longer array: 8 colors
			// grow to 9, with color 3 duplicated at index 3 and 4.
			Color[] vorher = form.aCol;
			Bitmap bild = form.Bild;

			Hilfen.Rufe(leiste, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 5, 0));
			Assert.AreEqual(9, form.aCol.Length);
			Assert.AreEqual(vorher[3], form.aCol[3]);
			Assert.AreEqual(vorher[3], form.aCol[4]);
			Assert.AreNotSame(bild, form.Bild, "das Bild wird neu gezeichnet");

			Hilfen.Rufe(leiste, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 35, 0));
			// Clicking the same x lower, at y 35, deletes the stop again; NUnit compares the
			// arrays element by element.
			Assert.AreEqual(vorher, form.aCol);
		}

		[Test]
		public void ReglerFaerbenNeuOhneNeuZuRechnen_ZuruecksetzenStelltZurueck()
		{
			int[,] werte = form.aBild;
			long vorher = Hilfen.Pixel(form.Bild);
			TrackBar verschieben = F<TrackBar>("ColorShift"), wiederholen = F<TrackBar>("ColorLoop"), gamma = F<TrackBar>("ColorGamma");
			verschieben.Value = 30;
			Hilfen.Rufe(verschieben, "OnScroll", EventArgs.Empty);
			// Shifting recolors from the kept iteration values: aBild stays the same array while
			// the pixels change.
			Assert.AreSame(werte, form.aBild);
			Assert.AreNotEqual(vorher, Hilfen.Pixel(form.Bild));
			wiederholen.Value = 25;
			Hilfen.Rufe(wiederholen, "OnScroll", EventArgs.Empty);
			// The ColorLoop value is shown in tenths, 25 as 2,5.
			Assert.AreEqual("2,5", F<Label>("DispColLoops").Text);
			// Set without OnScroll; ColStandard must reset it anyway.
			gamma.Value = 150;

			F<Button>("ColStandard").PerformClick();
			Assert.AreEqual(0, verschieben.Value);
			Assert.AreEqual(10, wiederholen.Value);
			Assert.AreEqual(100, gamma.Value);
			Assert.AreEqual("1", F<Label>("DispColLoops").Text);
			Assert.AreSame(werte, form.aBild);
			Assert.AreEqual(vorher, Hilfen.Pixel(form.Bild));
		}

		[Test]
		public void PalettenbibliothekSpeichertLaedtUndLoescht()
		{
			// The name typed below, Meine Palette.v2, is expected to be stored as
			// Meine_Palette_v2.mzpal, with the space and the dot turned into underscores.
			string datei = Path.Combine(form.CommonApplicationData, "Meine_Palette_v2.mzpal");
			ComboBox liste = F<ComboBox>("ComboPaletten");
			try
			{
				form.aCol = new Color[] { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(255, 0, 0) };
				F<TextBox>("PalNameTextBox").Text = "Meine Palette.v2";
				F<Button>("PalSave").PerformClick();
				Assert.IsTrue(File.Exists(datei));
				Assert.Contains("Meine_Palette_v2", liste.Items);

				// InitColors replaces the palette first, so only selecting the entry in the list
				// can bring the three colors back.
				form.InitColors();
				liste.SelectedItem = "Meine_Palette_v2";
				Assert.AreEqual(new Color[] { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(255, 0, 0) }, form.aCol);

				F<Button>("PalDelete").PerformClick();
				Assert.IsFalse(File.Exists(datei));
				Assert.IsFalse(liste.Items.Contains("Meine_Palette_v2"));
			}
			finally
			{
				// File.Delete does not throw on a missing file, so this cleans up whether or not
				// PalDelete ran.
				File.Delete(datei);
			}
		}

		[Test]
		public void EinblendungPositionEffektUndSchrift()
		{
			ToolStripComboBox position = F<ToolStripComboBox>("toolStripComboSchriftPos"), effekt = F<ToolStripComboBox>("toolStripComboEffekt");
			form.FoTemplate = "XXXXXX [PROG]";
			long ohne = Hilfen.Pixel(form.Bild);
			// Index 0 shows no overlay, and index 2 is another visible position.
			position.SelectedIndex = 2;
			Assert.AreNotEqual(ohne, Hilfen.Pixel(form.Bild));
			position.SelectedIndex = 0;
			Assert.AreEqual(ohne, Hilfen.Pixel(form.Bild), "Keine blendet nichts ein");

			// Effekt 3: alles ausserhalb der Buchstaben in der Schriftfarbe (weiss)
			position.SelectedIndex = 1;
			effekt.SelectedIndex = 3;
			Assert.AreEqual(Color.White.ToArgb(), form.Bild.GetPixel(5, 150).ToArgb());
			Assert.AreEqual(Color.White.ToArgb(), form.Bild.GetPixel(440, 290).ToArgb());

			// Font: dunkle Schrift bekommt ein helles Band, helle ein dunkles
			WaehleSchrift(Color.Black);
			Assert.AreEqual(Color.Black.ToArgb(), form.FoVGCol.ToArgb());
			Assert.AreEqual(20f, form.Fo.Size);
			Assert.AreEqual(255, form.FoHGCol.R);
			// 255 - 381/3 is 255 - 127 = 128 with integer division.
			Assert.AreEqual(255 - 381 / 3, form.FoHGCol.A);
			WaehleSchrift(Color.White);
			Assert.AreEqual(0, form.FoHGCol.R);
			Assert.AreEqual(Color.White.ToArgb(), form.Bild.GetPixel(5, 150).ToArgb());
		}

		/* beantwortet den Schriftdialog mit Groesse 20 und der Farbe, dann OK */
		void WaehleSchrift(Color farbe)
		{
			// Finds the size list holding 20 and the color combo box by control type, reading each
			// item's Color property through reflection.
			Hilfen.Antworte(f =>
			{
				foreach (Control c in Hilfen.Controls(f))
				{
					if (c is ListBox && ((ListBox)c).Items.Contains("20")) ((ListBox)c).SelectedItem = "20";
					if (c.GetType().Name == "ColorComboBox")
					{
						ComboBox cb = (ComboBox)c;
						for (int i = 0; i < cb.Items.Count; i++)
							if (((Color)cb.Items[i].GetType().GetProperty("Color").GetValue(cb.Items[i], null)).ToArgb() == farbe.ToArgb())
							{
								// Selecting another item first makes the wanted selection a real
								// change, so the change event fires even if it was already
								// selected.
								cb.SelectedIndex = (i + 1) % cb.Items.Count;
								cb.SelectedIndex = i;
							}
					}
				}
				foreach (Control c in Hilfen.Controls(f))
					if (c is Button && c.Text == "OK") ((Button)c).PerformClick();
			});
			F<ToolStripButton>("ToolStripFontLabel").PerformClick();
		}

		[Test]
		public void SchnittZeichnetDasProfilUndNimmtEsWieder()
		{
			long ohne = Hilfen.Pixel(form.Bild);
			ToolStripButton schnitt = F<ToolStripButton>("SchnittMPx");
			schnitt.PerformClick();
			Assert.IsTrue(schnitt.Checked);
			// The profile is drawn in the foreground color; switching it off must give back the
			// exact earlier picture.
			Assert.AreEqual(form.FoVGCol.ToArgb(), form.Bild.GetPixel(10, 150).ToArgb(), "die Mittellinie");
			Assert.AreEqual(form.FoVGCol.ToArgb(), form.Bild.GetPixel(40, 148).ToArgb(), "ein Balken des Profils");
			schnitt.PerformClick();
			Assert.IsFalse(schnitt.Checked);
			Assert.AreEqual(ohne, Hilfen.Pixel(form.Bild));
		}

		[Test]
		public void DateiSpeichernLadenNeuUndTitel()
		{
			string datei = Path.Combine(Path.GetTempPath(), "dokument_test.frakt");
			F<TextBox>("XM").Text = "-0,75";
			F<TextBox>("SCALE").Text = "250";
			F<NumericUpDown>("LOOPS").Value = 120;
			F<ToolStripButton>("JuliaButton").Checked = true;
			F<ToolStripTextBox>("JuliaCRe").Text = "-0,4";
			F<TrackBar>("ColorGamma").Value = 140;
			form.AddPaletteColor(1, Color.FromArgb(10, 20, 30));
			// Any change marks the document as modified, shown as (*) at the end of the title.
			StringAssert.EndsWith("(*)", form.Text);
			// DatenSpeichern and DatenLaden are called by name and return whether they succeeded.
			Assert.IsTrue((bool)Hilfen.Rufe(form, "DatenSpeichern", datei));

			Form1 zweites = Hilfen.NeuesFenster();
			try
			{
				Assert.IsTrue((bool)Hilfen.Rufe(zweites, "DatenLaden", datei));
				foreach (string feld in new string[] { "XM", "YM", "SCALE", "ABORT" })
					Assert.AreEqual(F<TextBox>(feld).Text, Hilfen.Feld<TextBox>(zweites, feld).Text, feld);
				Assert.AreEqual(120, Hilfen.Feld<NumericUpDown>(zweites, "LOOPS").Value);
				Assert.AreEqual(140, Hilfen.Feld<TrackBar>(zweites, "ColorGamma").Value);
				Assert.IsTrue(zweites.JuliaMenge);
				Assert.AreEqual(-0.4, zweites.JCRe);
				Assert.AreEqual(form.aCol, zweites.aCol);

				// The saved file is text with LOOP=... entries; the rejected load shows a dialog
				// that the handler answers with OK.
				File.WriteAllText(datei, File.ReadAllText(datei).Replace("LOOP=120", "LOOP=5"));
				Hilfen.Antworte(f => f.DialogResult = DialogResult.OK);
				Assert.IsFalse((bool)Hilfen.Rufe(zweites, "DatenLaden", datei), "LOOP 5 liegt unter 20");
				File.WriteAllText(datei, "");
			}
			finally
			{
				Hilfen.Schliessen(zweites);
				File.Delete(datei);
			}

			// Neu mit ungespeicherten Aenderungen fragt; Abbrechen laesst alles
			bool gefragt = false;
			// Finds the button by its English text Cancel in the unsaved-changes question; No is
			// found the same way below.
			Hilfen.Antworte(f => { gefragt = true; foreach (Control c in f.Controls) if (c.Text == "Cancel") ((Button)c).PerformClick(); });
			F<ToolStripButton>("neuToolStripButton").PerformClick();
			Assert.IsTrue(gefragt);
			Assert.AreEqual("-0,75", F<TextBox>("XM").Text);
			Assert.IsTrue(form.geaendert);
			StringAssert.EndsWith("(*)", form.Text);

			// Nein verwirft die Aenderungen
			Hilfen.Antworte(f => { foreach (Control c in f.Controls) if (c.Text == "No") ((Button)c).PerformClick(); });
			F<ToolStripButton>("neuToolStripButton").PerformClick();
			// Discarding resets the center to 0 and the title to the new-document form, without
			// (*).
			Assert.AreEqual("0", F<TextBox>("XM").Text);
			Assert.AreEqual(form.Programmname + " Freeware :: Neu", form.Text);
		}

		[Test]
		public void ExportSpeichertPngJpgUndBmp()
		{
			string ordner = Path.Combine(Path.GetTempPath(), "export_test");
			Directory.CreateDirectory(ordner);
			try
			{
				foreach (string endung in new string[] { "png", "jpg", "bmp" })
				{
					string datei = Path.Combine(ordner, "bild." + endung);
					Hilfen.Antworte(f =>
					{
						foreach (Control c in Hilfen.Controls(f))
							if (c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList && c.GetType() == typeof(ComboBox)) c.Text = datei;
						foreach (Control c in Hilfen.Controls(f))
							if (c is Button && c.Text == "Save") ((Button)c).PerformClick();
					});
					F<ToolStripButton>("toolStripBildExport").PerformClick();

					Assert.IsTrue(File.Exists(datei), datei);
					using (Image bild = Image.FromFile(datei))
					{
						Assert.AreEqual(450, bild.Width);
						// RawFormat shows the format actually written, so the extension must
						// choose the encoder, not just the file name.
						Assert.AreEqual(endung == "png" ? System.Drawing.Imaging.ImageFormat.Png : endung == "jpg" ? System.Drawing.Imaging.ImageFormat.Jpeg : System.Drawing.Imaging.ImageFormat.Bmp, bild.RawFormat);
					}
				}
			}
			finally
			{
				// Removes the folder with every exported file even after a failure.
				Directory.Delete(ordner, true);
			}
		}
	}
}
