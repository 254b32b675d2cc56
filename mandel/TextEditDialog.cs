/*
 * Lets the user edit a multi-line text in a resizable dialog with a read-only help text below it.
 * Callers set Caption, EditText and HilfeText before showing it and read EditText back after
 * DialogResult.OK; the properties pass straight through to the title and the two text boxes.
 */
namespace mandel
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	/*
	 ______________________________________________________________
	| TextEditDialog :: mehrzeiligen Text mit Hilfetext bearbeiten |
	 ______________________________________________________________
	*/
	public class TextEditDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox EditTextBox;
		private System.Windows.Forms.TextBox HilfeTextBox;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button AbbrechenButton;
		
		/* Konstruktor TEXTEDITDIALOG */
		public TextEditDialog()
		{
			InitializeComponent();
		}
		
		/* Fenstertitel */
		public string Caption
		{
			get { return this.Text; }
			set { this.Text = value; }
		}
		
		/* der bearbeitete Text */
		public string EditText
		{
			get { return EditTextBox.Text; }
			set { EditTextBox.Text = value; }
		}
		
		/* Hilfetext unter dem Eingabefeld (nur lesen) */
		public string HilfeText
		{
			get { return HilfeTextBox.Text; }
			set { HilfeTextBox.Text = value; }
		}
		
		#region "Vom Designer generiert"
		/// <summary>
		/// Escape triggers Abbrechen, but no accept button is set, so Enter inserts a line break in
		/// the edit box.
		/// </summary>
		private void InitializeComponent()
		{
			this.EditTextBox = new System.Windows.Forms.TextBox();
			this.HilfeTextBox = new System.Windows.Forms.TextBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.AbbrechenButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// EditTextBox
			// 
			this.EditTextBox.AcceptsReturn = true;
			this.EditTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EditTextBox.Location = new System.Drawing.Point(12, 12);
			this.EditTextBox.Multiline = true;
			this.EditTextBox.Name = "EditTextBox";
			this.EditTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.EditTextBox.Size = new System.Drawing.Size(456, 150);
			this.EditTextBox.TabIndex = 0;
			// 
			// HilfeTextBox
			// 
			this.HilfeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.HilfeTextBox.Location = new System.Drawing.Point(12, 170);
			this.HilfeTextBox.Multiline = true;
			this.HilfeTextBox.Name = "HilfeTextBox";
			this.HilfeTextBox.ReadOnly = true;
			this.HilfeTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.HilfeTextBox.Size = new System.Drawing.Size(456, 90);
			this.HilfeTextBox.TabIndex = 1;
			this.HilfeTextBox.TabStop = false;
			// 
			// OKButton
			// 
			this.OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(312, 270);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 25);
			this.OKButton.TabIndex = 2;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			// 
			// AbbrechenButton
			// 
			this.AbbrechenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.AbbrechenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.AbbrechenButton.Location = new System.Drawing.Point(393, 270);
			this.AbbrechenButton.Name = "AbbrechenButton";
			this.AbbrechenButton.Size = new System.Drawing.Size(75, 25);
			this.AbbrechenButton.TabIndex = 3;
			this.AbbrechenButton.Text = "Abbrechen";
			this.AbbrechenButton.UseVisualStyleBackColor = true;
			// 
			// TextEditDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.AbbrechenButton;
			this.ClientSize = new System.Drawing.Size(480, 307);
			this.Controls.Add(this.EditTextBox);
			this.Controls.Add(this.HilfeTextBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.AbbrechenButton);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(320, 240);
			this.Name = "TextEditDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
