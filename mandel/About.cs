/*
 * Shows a fixed-size info dialog whose three labels callers fill through SetLabels after
 * construction. OK is both the accept and the cancel button, so Enter, Escape and the button all
 * close it with DialogResult.OK.
 */
namespace mandel
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	/*
	 ______________________________________________________________
	| About :: Info-Dialog mit Programmname, Version und Lizenz    |
	 ______________________________________________________________
	*/
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label LabelProgramm;
		private System.Windows.Forms.Label LabelVersion;
		private System.Windows.Forms.Label LabelLizenz;
		private System.Windows.Forms.Button OKButton;
		
		/* Konstruktor ABOUT */
		public About()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Texte des Dialogs setzen
		/// </summary>
		public void SetLabels(string programmname, string versioninfo, string lizenz)
		{
		LabelProgramm.Text = programmname;
		// Only the version and the license get a prefix; the program name is shown exactly as
		// passed.
		LabelVersion.Text = "Version " + versioninfo;
		LabelLizenz.Text = "Lizenz: " + lizenz;
		}
		
		#region "Vom Designer generiert"
		private void InitializeComponent()
		{
			this.LabelProgramm = new System.Windows.Forms.Label();
			this.LabelVersion = new System.Windows.Forms.Label();
			this.LabelLizenz = new System.Windows.Forms.Label();
			this.OKButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// LabelProgramm
			// 
			this.LabelProgramm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.LabelProgramm.Location = new System.Drawing.Point(12, 12);
			this.LabelProgramm.Name = "LabelProgramm";
			this.LabelProgramm.Size = new System.Drawing.Size(296, 24);
			this.LabelProgramm.TabIndex = 0;
			// 
			// LabelVersion
			// 
			this.LabelVersion.Location = new System.Drawing.Point(12, 44);
			this.LabelVersion.Name = "LabelVersion";
			this.LabelVersion.Size = new System.Drawing.Size(296, 20);
			this.LabelVersion.TabIndex = 1;
			// 
			// LabelLizenz
			// 
			this.LabelLizenz.Location = new System.Drawing.Point(12, 68);
			this.LabelLizenz.Name = "LabelLizenz";
			this.LabelLizenz.Size = new System.Drawing.Size(296, 20);
			this.LabelLizenz.TabIndex = 2;
			// 
			// OKButton
			// 
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(233, 100);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 25);
			this.OKButton.TabIndex = 3;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			// 
			// About
			// 
			this.AcceptButton = this.OKButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.OKButton;
			this.ClientSize = new System.Drawing.Size(320, 137);
			this.Controls.Add(this.LabelProgramm);
			this.Controls.Add(this.LabelVersion);
			this.Controls.Add(this.LabelLizenz);
			this.Controls.Add(this.OKButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Info";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
