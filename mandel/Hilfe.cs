/*
 * Shows an HTML help file as plain text in a read-only, scrolling box that fills a manually
 * positioned window. setUrl reads the file from the given path and strips the markup with a chain
 * of regular expressions whose order matters.
 */
namespace mandel
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Net;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	
	/*
	 ______________________________________________________________
	| Hilfe :: Hilfefenster neben dem Hauptfenster                 |
	 ______________________________________________________________
	*/
	public class Hilfe : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox HilfeTextBox;
		
		/* Konstruktor HILFE */
		public Hilfe()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Zeigt die Hilfedatei als Text ohne HTML-Auszeichnung
		/// </summary>
		public void setUrl(string url)
		{
		string text;
		try
			{
			text = File.ReadAllText(url);
			}
		catch (System.Exception)
			{
			// Any read failure puts this message in the box instead of throwing to the caller.
			HilfeTextBox.Text = "Die Hilfedatei " + url + " konnte nicht gelesen werden.";
			return;
			}
		/* Kopf entfernen, Absätze und Zeilenumbrüche als neue Zeilen, dann alle Tags entfernen */
		text = Regex.Replace(text, @"<head.*?</head>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		// Collapses all whitespace, including the file's own line breaks, so that only the tags
		// turned into breaks next start new lines.
		text = Regex.Replace(text, @"\s+", " ");
		text = Regex.Replace(text, @"<(br|/p|/h\d|/li|/ul|/tr|/div)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
		text = Regex.Replace(text, @"<li\b[^>]*>", "- ", RegexOptions.IgnoreCase);
		text = Regex.Replace(text, @"<[^>]*>", "");
		// Decoding comes after tag removal, so an encoded < in the text cannot be taken for a tag.
		text = WebUtility.HtmlDecode(text);
		text = Regex.Replace(text, @" *\n *", "\n").Trim();
		HilfeTextBox.Text = text.Replace("\n", System.Environment.NewLine);
		HilfeTextBox.Select(0, 0);
		}
		
		#region "Vom Designer generiert"
		private void InitializeComponent()
		{
			this.HilfeTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// HilfeTextBox
			// 
			this.HilfeTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.HilfeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HilfeTextBox.Multiline = true;
			this.HilfeTextBox.Name = "HilfeTextBox";
			this.HilfeTextBox.ReadOnly = true;
			this.HilfeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.HilfeTextBox.TabIndex = 0;
			// 
			// Hilfe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 550);
			this.Controls.Add(this.HilfeTextBox);
			this.Name = "Hilfe";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Hilfe";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
