/*
 * Opens the info, help and template dialogs from the main window's toolbar and checks what they
 * show and what they change. Each dialog is answered by a handler passed to Hilfen.Antworte before
 * the click that opens it; the handler copies what it saw into a local that the asserts then read.
 * Texte joins the Text of every control from Hilfen.Controls, one per line, for substring checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using mandel;

namespace MandelTests
{
	/* Vorlage der Texteinblendung, Hilfe, Info */
	[TestFixture]
	public class DialogTests
	{
		static string Texte(Form f)
		{
			string s = "";
			foreach (Control c in Hilfen.Controls(f)) s += c.Text + "\n";
			return s;
		}

		[Test]
		public void VorlageBearbeitenSpeichertUndBlendetEin_AbbrechenLaesstAlles()
		{
			Form1 form = Hilfen.NeuesFenster();
			string vorher = File.ReadAllText(form.SignaturDatei);
			try
			{
				// Index 1 is a visible overlay position, so the template shows up in the picture
				// and the pixel comparison can see it.
				Hilfen.Feld<ToolStripComboBox>(form, "toolStripComboSchriftPos").SelectedIndex = 1;
				Bitmap ohne = new Bitmap(form.Bild);
				string hilfe = null;
				Hilfen.Antworte(f => { TextEditDialog te = (TextEditDialog)f; hilfe = te.HilfeText; te.EditText = "XXXXXX [PROG]" + Environment.NewLine + "[MSTB]"; te.DialogResult = DialogResult.OK; });
				Hilfen.Feld<ToolStripButton>(form, "ToolStripTemplateButton").PerformClick();

				StringAssert.Contains("[JREC]", hilfe);
				Assert.AreEqual("XXXXXX [PROG]" + Environment.NewLine + "[MSTB]", File.ReadAllText(form.SignaturDatei));
				// With argument 1, GetBeschriftungText is expected to return the saved template on
				// one line, with [PROG] replaced by the program name.
				Assert.AreEqual("XXXXXX " + form.Programmname + " [BR]100", Hilfen.Rufe(form, "GetBeschriftungText", 1));
				Assert.AreNotEqual(Hilfen.Pixel(ohne), Hilfen.Pixel(form.Bild), "die neue Einblendung steht im Bild");

				Bitmap mit = new Bitmap(form.Bild);
				// Cancel after editing must leave the file, FoTemplate and the picture exactly as
				// OK left them.
				Hilfen.Antworte(f => { ((TextEditDialog)f).EditText = "anders"; f.DialogResult = DialogResult.Cancel; });
				Hilfen.Feld<ToolStripButton>(form, "ToolStripTemplateButton").PerformClick();

				Assert.AreEqual("XXXXXX [PROG]" + Environment.NewLine + "[MSTB]", File.ReadAllText(form.SignaturDatei));
				Assert.AreEqual("XXXXXX [PROG]" + Environment.NewLine + "[MSTB]", form.FoTemplate);
				Assert.AreEqual(Hilfen.Pixel(mit), Hilfen.Pixel(form.Bild));
			}
			finally
			{
				// Restores the template file on disk whatever happens, since the test overwrites
				// it.
				File.WriteAllText(form.SignaturDatei, vorher);
				Hilfen.Schliessen(form);
			}
		}

		[Test]
		public void HilfefensterZeigtDenTextUndOeffnetNachDemSchliessenWieder()
		{
			Form1 form = Hilfen.NeuesFenster();
			try
			{
				ToolStripButton knopf = Hilfen.Feld<ToolStripButton>(form, "hilfeToolStripButton");
				knopf.PerformClick();
				Hilfe erstes = form.hilfefenster;
				Assert.IsTrue(erstes.Visible);
				Assert.AreEqual("Hilfe zu " + form.Programmname, erstes.Text);
				string text = Texte(erstes);
				StringAssert.Contains("Berechnung", text);
				StringAssert.Contains("Abbruchgröße", text);
				StringAssert.DoesNotContain("<h2>", text);
				StringAssert.DoesNotContain("&", text);

				erstes.Close();
				// Lets the close complete, so the next click has to open a new window rather than
				// show the closed one again.
				Application.DoEvents();
				knopf.PerformClick();

				Assert.AreNotSame(erstes, form.hilfefenster);
				Assert.IsTrue(form.hilfefenster.Visible);
				StringAssert.Contains("Berechnung", Texte(form.hilfefenster));
				form.hilfefenster.Close();
			}
			finally
			{
				Hilfen.Schliessen(form);
			}
		}

		[Test]
		public void InfoZeigtNameVersionUndLizenz()
		{
			Form1 form = Hilfen.NeuesFenster();
			try
			{
				string texte = null;
				// Clicking every button closes the info dialog once its texts are captured.
				Hilfen.Antworte(f => { texte = Texte(f); foreach (Control c in f.Controls) if (c is Button) ((Button)c).PerformClick(); });
				Hilfen.Feld<ToolStripButton>(form, "toolStripButton2").PerformClick();

				StringAssert.Contains(form.Programmname, texte);
				StringAssert.Contains("111", texte);
				StringAssert.Contains("Freeware", texte);
			}
			finally
			{
				Hilfen.Schliessen(form);
			}
		}
	}
}
