/*
 * Draws Mandelbrot and Julia sets in a WinForms window. A pixel grid is mapped to a rectangle of
 * the complex plane around xm/ym at scale pixels per unit, and each point's escape iteration is
 * stored in aBild. Darstellung then turns those counts into colours through a repeating, blended
 * palette built from the colour stops in aCol, and draws optional text, a cross-section and a
 * credit line into the same bitmap. Validate copies the input boxes into the numeric fields before
 * each calculation, and mouse gestures and toolbar buttons move the view through Ausschnitt. Most
 * control changes set geaendert, which UpdateTitel shows and DatenSichern uses to offer saving.
 * Settings (.frakt) and palettes (.mzpal) are line-based key=value text files, read back line by
 * line with '#' starting a comment.
 */
namespace mandel
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	
	/*
	 ______________________________________________________________
	| Mandelbrot :: Zeichnet Mandelbrot- und Juliamengen.          |
	 ______________________________________________________________
	*/
	public class Form1 : System.Windows.Forms.Form
	{
		/* Programmname und Version */
		public string	Programmname;
		public string	Versioninfo;
		/// <summary>
		/// Shown in the window title and passed to the about dialog; the constructor sets it from
		/// Vollversion.
		/// </summary>
		public string	Lizenz;
		/// <summary>
		/// While false, Validate narrows the image to at most 600×600 pixels and Darstellung adds a
		/// credit line to every picture; the constructor sets it to false.
		/// </summary>
		public bool		Vollversion;

	    /// <summary>
	    /// Folder of the executable; HilfeDatei is built from it.
	    /// </summary>
	    public string 	ProgDir;
	    /// <summary>
	    /// Shared data folder holding the saved palettes (*.mzpal) and the overlay template file;
	    /// the constructor creates it when it is missing.
	    /// </summary>
	    public string	CommonApplicationData;
	    
		/* Dateiname der geladenen Datei */
		public string 	Filename;
		/* wurden Daten seit dem letzten Laden geändert? */
		public bool 	geaendert;
		
		/* das PictureBox1-Bitmap, errechnet und dargestellt */
		public Bitmap 	Bild;
		/* Werte des Bildes aBild[300,400] */
		public int[,]	aBild = null;

 		/* Farbpalette */	
		public Color[]	aCol = null;
				
		/* Formel-Variablen und Variablen zur Darstellung
		 * Alle int/double-Variablen werden im Form1-Konstruktor initialisiert */
		public int		loop;
		/// <summary>
		/// Largest escape count of the last calculation. Darstellung divides by it to spread the
		/// counts over the palette, and raises it to 1 when no point escaped.
		/// </summary>
		public int		maximalwert; 
		public int      minimalwert;
		
		/// <summary>
		/// Image width and height in pixels, copied from xWidth and yHeight by Validate, which
		/// keeps them within 50..10000. aBild and Bild are created with these sizes.
		/// </summary>
		public short	maxSpalten;
		public short	maxZeilen;
		
		/// <summary>
		/// Complex coordinates of the image centre: real part xm, imaginary part ym.
		/// </summary>
		public double	xm;
		public double	ym;
		/// <summary>
		/// Pixels per unit of the complex plane, so the visible width is maxSpalten/scale. Example:
		/// 450 pixels at scale 100 show a width of 4.5.
		/// </summary>
		public double	scale;
		/// <summary>
		/// Escape limit compared with Re²+Im² of z, so it is a squared radius; the default 4 stops
		/// a point once |z| exceeds 2.
		/// </summary>
		public double	abort;
		
		/* Hilfsvariablen */
		public Point 	mk1;		//Maustaste gedrückt
		/// <summary>
		/// mk1 is set on MouseDown in pictureBox1, and mk2 on MouseMove and MouseUp. Both go back
		/// to (0,0) after a gesture or when the mouse leaves.
		/// </summary>
		public Point 	mk2;		//Maustaste losgelassen
		/// <summary>
		/// Set by a MouseDown inside pictureBox1 and cleared when the mouse leaves; MouseUp ignores
		/// gestures without it.
		/// </summary>
		public bool 	MouseOverPictureBox1;
		/* Julia-Menge steuernde Variablen */		
		public bool 	JuliaMenge;
		/// <summary>
		/// Julia constant c = JCRe + i·JCIm, used in place of the pixel value while JuliaMenge is
		/// set; Validate fills it from the Julia text boxes.
		/// </summary>
		public double   JCIm;         /* Variable JM-Option für Im() */
		public double   JCRe;         /* Variable JM-Option für Re() */

		/* Texteinblendung */
		public Font  Fo;				/*Font*/
		/// <summary>
		/// Text colour of the overlay; the cross-section lines, the credit line and several
		/// stamping effects use it too.
		/// </summary>
		public Color FoVGCol;			/*Font Color */
		/// <summary>
		/// Band colour behind the text for effect 1; ToolStripFontLabel_Click derives its alpha
		/// from the text brightness.
		/// </summary>
		public Color FoHGCol;			/*Fonts Highlight Col */
		/// <summary>
		/// Overlay text with placeholders such as [REC] or [SCHL], which GetBeschriftungText fills
		/// in; its line breaks become line breaks in the image.
		/// </summary>
		public string FoTemplate;		/*Template für Texteinblendungen */
		/// <summary>
		/// Read by LadenTemplate and overwritten by SpeichernTemplate.
		/// </summary>
		public string SignaturDatei;	/*Datei für die Signatur*/

		/* Hilfe-Form */
		public string HilfeDatei;
		/// <summary>
		/// Created on first use and created again once its window handle is gone; see
		/// hilfeToolStripMenuItem1_Click.
		/// </summary>
		public Hilfe hilfefenster;

		/* Drucken */
		public Druck.MyPrintClass MyDoc;		

		
		/* WinForms-Elements */
		private System.Windows.Forms.TextBox ABORT;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox SCALE;
		private System.Windows.Forms.TextBox YM;
		private System.Windows.Forms.TextBox XM;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripTextBox xWidth;
		/// <summary>
		/// Designer range -50..50, which Darstellung turns into a palette shift of -0.5..0.5.
		/// </summary>
		private System.Windows.Forms.TrackBar ColorShift;
		public System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripTextBox yHeight;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.Button mandel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripLabel toolStripLabel13;
		private System.Windows.Forms.PictureBox pictureBoxColors;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ToolStripButton ZoomIn1;
		private System.Windows.Forms.ToolStripButton ZoomOut1;
		private System.Windows.Forms.ToolStripButton GoLeft1;
		private System.Windows.Forms.ToolStripButton GoRight1;
		private System.Windows.Forms.ToolStripButton GoUp1;
		private System.Windows.Forms.ToolStripButton GoDown1;
		private System.Windows.Forms.ToolStripButton toolStripButton1Berechnen;
		private System.Windows.Forms.ToolStripLabel toolStripLabel12;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox ComboPaletten;
		private System.Windows.Forms.Button PalSave;
		private System.Windows.Forms.Label test;
		private System.Windows.Forms.TextBox PalNameTextBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ToolStripComboBox toolStripComboSchriftPos;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton ToolStripFontLabel;
		private System.Windows.Forms.Button PalDelete;
		private System.Windows.Forms.ToolStrip toolStripMenu;
		private System.Windows.Forms.ToolStripButton neuToolStripButton;
		private System.Windows.Forms.ToolStripButton öffnenToolStripButton;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton speichernToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripButton hilfeToolStripButton;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripBildExport;
		/// <summary>
		/// Iteration limit, 20..500000 in the designer; its Increment is set to a tenth of the
		/// value whenever the value changes.
		/// </summary>
		private System.Windows.Forms.NumericUpDown LOOPS;
		private System.Windows.Forms.ToolStripButton ToolStripTemplateButton;
		private System.Windows.Forms.ToolStripComboBox toolStripComboEffekt;
		
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label DispColLoops;
		private System.Windows.Forms.Button ColStandard;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Designer ranges: ColorGamma 10..300 gives a gamma of 0.1..3.0, ColorLoop 1..25000 gives
		/// 0.1..2500 palette repeats, and ColorStufen 1..255 gives the blend steps per colour pair.
		/// </summary>
		private System.Windows.Forms.TrackBar ColorGamma;
		private System.Windows.Forms.TrackBar ColorLoop;
		private System.Windows.Forms.TrackBar ColorStufen;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label DispColStufen;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripTextBox JuliaCRe;
		private System.Windows.Forms.ToolStripLabel toolStripLabel5;
		private System.Windows.Forms.ToolStripLabel toolStripLabel6;
		private System.Windows.Forms.ToolStripTextBox JuliaCIm;
		private System.Windows.Forms.ToolStripButton JuliaButton;
		private System.Windows.Forms.ToolStripButton MPtoJC;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton SchnittMPx;
		
		private System.Windows.Forms.ToolStripButton druckenToolStripButton;
		private System.Windows.Forms.ToolStripButton SeitenansichtToolStripButton;
		private System.Windows.Forms.ToolStripButton SeiteEinrichtenToolStripButton;
		/// <summary>
		/// InitializeComponent does not assign it, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
				
		/* Konstruktor FORM1 */
		public Form1()
		{
	        // Compared with Vollversion below to choose the licence label; with Vollversion set
	        // false, the label is "Freeware".
	        Boolean lVollversion = true;
			string[] stringArray;
			
			//
			// Windows Form-Designer erfordert diesen Aufruf.
			//
			InitializeComponent();
			
            Programmname = "GARTALIN-Mandelbrot";
                       
            Versioninfo = "111";
            Vollversion = false;
            if (Vollversion == lVollversion)
	            { 
	               Lizenz= "Vollversion";
	            }
            else
	           {
                    Lizenz = "Freeware";
	           }
            /*Verzeichnisse*/
            stringArray = Environment.GetCommandLineArgs() ;
            // The folder of the executable, taken from the first command-line argument, made a full
            // path as it may be the bare program name. The help file is looked up there.
            ProgDir = Path.GetFullPath(stringArray[0]);
            ProgDir = ProgDir.Substring(0,ProgDir.LastIndexOf(Path.DirectorySeparatorChar));
            // Palettes and the template live below this folder. The backslash is appended
            // literally, like the other paths built in this class.
            CommonApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\GARTALIN-Mandelbrot";
            
            /* Toolbars : pack ganz oben*/
            toolStripMenu.Top = 0;	toolStripMenu.Left = 0;	toolStrip2.Left = toolStripMenu.Right;	toolStripMenu.PerformLayout();	  
			/* Comboboxen : mit AnzeigeIndex initialisieren */
			toolStripComboSchriftPos.SelectedIndex = 0;
			// Setting SelectedIndex fires the change handlers, which call Darstellung. aBild is
			// still null here, so nothing is drawn yet.
			toolStripComboEffekt.SelectedIndex = 0;		
			/* Farbpalette initialisieren */	
			InitColors();
            /*Datei*/
            Filename = "";
            /* Maus*/
            MouseOverPictureBox1 = false;
            /*Fenstertitel*/
            UpdateTitel();
            
            /* Palette zeichnen */
            FarbPaletteZeichnen();
            
            /* Button sind akzeptiert und enabled */
            AcceptButton = this.mandel;
            

            
            /* Palette-verzeichnis anlegen, falls noch nicht vorhanden */
            if(!System.IO.Directory.Exists(CommonApplicationData))  {System.IO.Directory.CreateDirectory(CommonApplicationData);}
            /* vorhandene Dateien im Palette-Verzeichnis  wählen */
            PalettenDateienSuchen(CommonApplicationData,"*.mzpal"); 
            
            /* Texteinblendung */
            SignaturDatei = CommonApplicationData + @"\Signatur.txt";
            // Default overlay: white 10-point Arial on a black band with alpha 100.
            Fo = new Font("Arial", 10, GraphicsUnit.Point);
            FoVGCol = Color.FromArgb(255,255,255);
            FoHGCol = Color.FromArgb(100,0,0,0);
            FoTemplate = "";
            // Needs SignaturDatei to be set above; if the file cannot be read, a built-in template
            // is used.
            LadenTemplate();

            /* Hilfedatei */
            HilfeDatei = ProgDir + @"\Hilfe1.htm";
            
            /* ersten Lauf machen */
            mandelbrotToolStripMenuItem_Click(null, null);

            // The first calculation runs Validate, whose text-box rewrites fire OnGeaendert and
            // set geaendert, so the flag is cleared after it.
            geaendert = false;	UpdateTitel();
            
            ///////////////////// Drucken ////////////////////////
            MyDoc = new Druck.MyPrintClass();
			// Print margins of 10 on the left, right and top and 15 at the bottom, handed to
			// SetMarginsIn_mm.
			System.Drawing.Printing.Margins docMargin=new System.Drawing.Printing.Margins();
			docMargin.Left=10;
			docMargin.Right=10;
			docMargin.Top=10;
			docMargin.Bottom=15;
			MyDoc.SetMarginsIn_mm(docMargin);

			/* Einlesen der Datei aus der Kommandozeile */
			if (stringArray.Length >= 2)
			{
				/* Datei laden und Prozess starten */
				if(DatenLaden(stringArray[1])) 
				{
				// A file named as the first argument only fills the controls. The picture on
				// screen is still the one from the default first run above.
				Filename= stringArray[1];
				geaendert = false;
				UpdateTitel();
				if (stringArray.Length >= 3)
				{
					// A third argument containing "calc" asks for a calculation with the loaded
					// settings; mandel_DragDrop starts new instances this way.
					if (stringArray[2].IndexOf("calc")>=0)
					{
					mandelbrotToolStripMenuItem_Click(null, null);
					}
				}
				}
			}
		}	
		
		
		/// <summary>
		/// Runs the message loop on a new form. [STAThread] puts the thread in a single-threaded
		/// apartment, which WinForms needs for its dialogs and for drag and drop.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
		
		///<summary>
		///TEIL: Hauptprogramm-Schleife
		///</summary>
		
		/// <summary>
		/// Mandelbrotbild berechnen
		/// </summary>
		private void mandelbrotToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		int  mk , mw ;
    	double	y, x, ZxIm, ZxRe, IndexIm, IndexRe, Test, TestIm, ReSpalte;
    	double[] yArray = null;
  
        // Validates all inputs first, so maxSpalten, maxZeilen, xm, ym, scale, loop, abort and the
        // Julia constants are current before they are used.
        OnControlCalcNew(sender,e);
        
        toolStripProgressBar1.Value = 0;
        toolStripProgressBar1.Minimum= 0;
        // The bar counts columns. PerformStep runs on every fifth column with a step of 5, so the
        // bar ends near its maximum.
        toolStripProgressBar1.Maximum = maxSpalten;
        toolStripProgressBar1.Step = 5;
        
    	/* 1-Dim Array der y-Werte */ 
    	yArray =  new double[maxZeilen];
    	

    	// Corners of the visible rectangle: maxSpalten/scale units wide, centred on xm. Example:
    	// 450×300 pixels, scale 100 and centre 0 give x from -2.25 to 2.25 and y from -1.5 to 1.5.
    	double x1 = xm - (maxSpalten/scale)/2;  //xm und ym sind BildMitte_Real und BildMitte_Imaginär
    	double y1 = ym - (maxZeilen/scale)/2;
    	double x2 = xm + (maxSpalten/scale)/2;  
    	double y2 = ym + (maxZeilen/scale)/2;  

		/* Maximum- und Minimum-Werte */
		maximalwert = 0;
		// Starts above any count the loop can produce (loop is at most 500000), so the first
		// stored value replaces it.
		minimalwert = 1410065408;
		
        /* altes Bild löschen, falls nötig*/
        if(aBild!= null) {aBild = null;}
    	/* 2-Dim  Array neu erstellen */
    	aBild = new int[maxSpalten, maxZeilen];

    	// errechne die einzelnen Bildpunkte
    	double inkx = (x2 - x1) / (maxSpalten - 1);
    	// Spacing chosen so the first column lands on x1 and the last on x2; 4.5 units over 450
    	// columns give 4.5/449. Sizes of at least 50 keep the divisor positive.
    	double inky = (y2 - y1) / (maxZeilen - 1);
    	 
    	// erstes Array mit Werten vor-belegen
    	for (y = 0; y < maxZeilen; y = y + 1) 
    	  {
    		  // A row's imaginary part is the same in every column, so it is computed once here.
    		  yArray[(int)y] = y1 + y * inky;
    	  }
    	// Äußere Schleife von links nach rechts
    	for (x = 0; x < maxSpalten; x = x + 1) 
    	{
    	// jeweils ein x-Wert für alle Zeilen (y)
    	ReSpalte = x1 + x * inkx;
    	
    	// vorberechneter Teil der y-Achse
		for (y = 0; y < maxZeilen; y = y + 1) 
    		{
    		// Mandelbrot: z starts at 0 and the pixel is the constant c. Julia: z starts at the
    		// pixel and c is the fixed constant JCRe + i·JCIm.
    		if (!JuliaMenge)
    		  {
    		  	ZxIm = 0;
    		  	ZxRe = 0;
    		  	IndexIm = yArray[(int)y];
    		  	IndexRe = ReSpalte;
    		  }
    		else
    		 {
    		  	ZxRe = ReSpalte;
    		  	ZxIm = yArray[(int)y];
    		  	IndexIm = JCIm;
    		  	IndexRe = JCRe;
    		 }
    		// Schleife
    		mw = -1 ; // Schleifenabbruchmarker
			// Iterates z → z² + c at most loop times. mw records the step at which |z|² first
			// exceeds abort, or stays -1 when the point does not escape within the limit.
			for (mk = 0; mk < loop; mk++)
				{
				Test = ZxRe * ZxRe ;
				TestIm = ZxIm * ZxIm ;
                // Example for c = 1 with abort 4: the squares are 0, 1 and 4 (z becomes 1, 2, 5),
                // and 4 is not above the limit; at step 3 the square is 25, so mw is 3.
                if (Test + TestIm > abort)
					{
					mw = mk ;  //Schleifenabbruchmarker
					break;
					}
				else
					{
					// The imaginary part is updated first, while ZxRe still holds the old value.
					// The real part then uses the squares saved in Test and TestIm; swapping the
					// two lines would mix new and old values.
					ZxIm = 2.0 * (ZxRe * ZxIm )+ IndexIm; 
    				ZxRe = Test - TestIm + IndexRe ;
					}
				}
			//Werte im Array speichern
			aBild[(int)x, (int)y] = mw;  // Schleifenabbruchmarker
			/* Max- und Minimum mitschleifen */
			if (mw<minimalwert) {minimalwert = mw;}
			if (mw>maximalwert) {maximalwert = mw;}   
			}	
		
		/* Progressbar */
    	if((x%5)==0) toolStripProgressBar1.PerformStep();
    	
      }/* ende Schleifen x,y*/
	  // Turns the counts into the bitmap. Changes that touch only colours or text run Darstellung
	  // alone, without a new calculation.
	  Darstellung();

	  	}
	
		/// <summary>
		/// Aus dem Datenarray aBild darstellen
		/// </summary>
		private void Darstellung()
		{
		int i, x ,y, colr, ukolr;
		int colg;
		int	colb;
		double acol;
		int steps;
		double verschiebung, wiederholung, gamma;
		System.Drawing.Color mcol = new System.Drawing.Color();
		Color[] acmap = null;
		System.Drawing.Graphics g = null;
		System.Drawing.Graphics g2 = null;
        
        string text = null;
        string[] words = null;
        short j;
        Bitmap HilfsBearbBmp;
        Graphics gh=null;
        short zeichenInZeile;
        short textbreite;
        int me;
		
		// Nothing has been calculated yet, for example while the constructor sets up the combo
		// boxes.
		if(aBild==null)
		{
		/*kein vorhandenes Bild im Array*/
		}
		else
		{
		/*vorhandenes Bild im Array: alles darstellen */
		if (aBild.GetLength(0)!=maxSpalten || aBild.GetLength(1)!=maxZeilen)
		  {
		  	/*noch nicht errechnet*/
		    mandelbrotToolStripMenuItem_Click(null,null);
		  }
        // If no point escaped, maximalwert is 0 or -1; raising it to 1 keeps the division below
        // away from zero.
        if(maximalwert<=0) {maximalwert = 1 ;}
        // The previous bitmap is released before a new one of the current size replaces it;
        // pictureBox1 receives the new one further down.
        if (Bild != null) { Bild.Dispose();}
        Bild = new Bitmap(maxSpalten, maxZeilen); 
   		
   		/* Progressbar */
        toolStripProgressBar1.Value = 0;
        toolStripProgressBar1.Minimum= 0;
        toolStripProgressBar1.Maximum = maxSpalten;
        toolStripProgressBar1.Step = 5;      
        
        /* Farbpalette generieren*/
        verschiebung = ColorShift.Value / 100.0;
        wiederholung = ColorLoop.Value / 10.0;
        gamma = ColorGamma.Value / 100.0;
        steps = ColorStufen.Value;
        if (steps < 1) {steps = 1;}
        /* Hilfs Farbpaletten-Array erstellen */
        // aCol ends with a copy of its first colour, so the aCol.Length-1 segments form a closed
        // loop. Each segment gets `steps` blended entries. Example: 8 entries and 25 steps give
        // 7*25 = 175 colours.
        acmap= new Color[(aCol.Length-1)*steps];
        for (i=0; i< (aCol.Length-1); i++)
          {
          	for (x=0; x< steps; x++)
          	  {
          	  	// Linear blend from stop i to stop i+1: entry x takes (steps-x)/steps of the first
          	  	// colour and x/steps of the next. Example: 25 steps from (0,0,0) to (0,64,64) at
          	  	// x=5 give green and blue of 64·5/25 = 12.
          	  	acmap[i*steps+x] = System.Drawing.Color.FromArgb(255, 
          	    ( aCol[i].R * (steps-x) + aCol[i+1].R * x ) / steps,
          	    ( aCol[i].G * (steps-x) + aCol[i+1].G * x ) / steps,
          	    ( aCol[i].B * (steps-x) + aCol[i+1].B * x ) / steps);
          	  }
          }
        for (x = 0; x < maxSpalten; x = x + 1) 
    	{
    	// jeweils ein x-Wert für alle Zeilen (y)
		for (y = 0; y < maxZeilen; y = y + 1) 
    		{
    		// bestimme farbe aus Wert
    		if (aBild[x,y]>=0) 
    		   { 		
				/* Palettenfarbe */
				acol = (double)aBild[x, y]/maximalwert * wiederholung;
				// A count becomes a palette position: its share of maximalwert times the repeats,
				// plus the shift, reduced to the fractional part and raised to gamma. Example:
				// count 20, maximalwert 50, repeats 1, shift 0 and gamma 1 give 0.4, which on 175
				// entries is entry 70, 20 steps into the third blend segment.
				acol = acol + verschiebung + 1;
				acol = acol - Math.Floor(acol);   /* 0.0 bis 1.0 */
				acol = Math.Pow(acol, gamma);  /* 0 bis 1 */
				if (acol>1) {acol =1;}
				i = (int)(acol*acmap.Length);
				colr = acmap[i].R;
				colg = acmap[i].G;
				colb = acmap[i].B;
				mcol = System.Drawing.Color.FromArgb(colr,colg,colb);
    		   }
    		else
    		   {
    		   	/*Nur für negative Werte dieser aBild[xIndex, y] */
    		   	mcol = System.Drawing.Color.FromArgb(0,0,0);
    		   }	
    		// Rows are written bottom-up, so larger imaginary values end up higher in the bitmap.
    		Bild.SetPixel(x,maxZeilen-y-1,mcol);
			}			
		/* Progressbar */
    	if((x%5)==0) toolStripProgressBar1.PerformStep();	
		
		}/* ende Schleifen x,y*/
		
		// From here on the overlays draw into this same bitmap, so the section, the text and the
		// credit line are part of what export and printing take from pictureBox1.Image.
		pictureBox1.Image = Bild;
		
		/* x-Achse Schnitt des Bildes */
		if (SchnittMPx.Checked == true)
		  {
			// Cross-section of the middle array row: each column's count becomes a line above the
			// horizontal centre line.
			gh = Graphics.FromImage(pictureBox1.Image);
			Pen stift = new Pen(FoVGCol);
			// me starts at 1, so a row without escaped points does not divide by zero below.
			me = 1;
			for (x = 0; x < maxSpalten-2; x = x + 1) 
	    	  {
	    	  if(me < aBild[x, maxZeilen/2]) {me = aBild[x, maxZeilen/2];}
	    	  }
	        // Scaled so the largest count reaches 0.48 of the height minus 50 pixels. Example:
	        // height 300 and a largest count of 50 give 250/50·0.48 = 2.4 pixels per iteration, so
	        // 50 draws 120 pixels.
	        acol = (float)(maxZeilen-50) / me * 0.48;
	    	// Stops two columns short because each step also reads column x+1.
	    	for (x = 0; x < maxSpalten-2; x = x + 1) 
		    	{
		    	for (y = maxZeilen/2 ; y <= maxZeilen/2 ; y = y + 1) 
					{
					/* Farbe*/
					mcol = FoVGCol;
					// Points that did not escape (-1) give negative heights, which are clamped to
					// 0. Every third column has no vertical bar, while the line to the next column
					// is drawn for every column.
					ukolr = 0; colr = (int)(aBild[x, y]*acol);
					if (colr < 0) {colr = 0;}
					if (x%3 != 0 ){gh.DrawLine(stift,x,maxZeilen/2-colr,x,maxZeilen/2);}

					mcol = FoVGCol;
					ukolr = (int)(aBild[x+1, y]*acol);
					if (ukolr < 0) {ukolr = 0;}
					gh.DrawLine(stift,x,maxZeilen/2-colr,x+1,maxZeilen/2-ukolr);
					}
				}
			// Baseline across the vertical centre of the image.
			gh.DrawLine(stift,0,maxZeilen/2,maxSpalten,maxZeilen/2);
			stift.Dispose();
			gh.Dispose();

						
		  }/* x-Arm */
		
		
		// Position index 0 means no text; 1, 2 and 3 place it at the top, the middle and the
		// bottom.
		if(toolStripComboSchriftPos.SelectedIndex > 0)
		{
		text = GetBeschriftungText(toolStripComboSchriftPos.SelectedIndex);	

  
   		g = 	System.Drawing.Graphics.FromImage(pictureBox1.Image);
   		SolidBrush schrift = new SolidBrush(FoVGCol);
   		Point textpos = new Point(10,10); //unten
   		Point textpos2 = new Point(0,0); //unten
   		/* Berechne Text-Rechteck: Anzahl der Zeichen in einer Zeile = zeile; nach x Zeichen in einer Zeile, wird ein [BR]newline eingefügt*/
   		SizeF textlaenge = new SizeF();
   		// The width of a ten-character sample sets how many characters fit on one line:
   		// maxSpalten·10 divided by that width. Example: 450 pixels and a 70-pixel sample allow 64
   		// characters.
   		textlaenge = g.MeasureString("AQiii25690", Fo);   		
   		textbreite = (short)((short)(maxSpalten*10)/textlaenge.Width);
   		zeichenInZeile = 0;
        // Greedy wrap: words are added while the running character count fits. A word that would
        // go past it, or that carries a [BR] marker, starts a new line and resets the count to its
        // own length.
        words = text.Split(new char []{' ' , '\n'});
        text = "";
		for(j=0; j< words.Length; j++) 
					{
					zeichenInZeile = (short)(zeichenInZeile +words[j].Replace("[BR]","").Length);
					
					if(zeichenInZeile > textbreite || words[j].IndexOf("[BR]")>=0)
						{text = text + "[BR]";zeichenInZeile = (short)words[j].Replace("[BR]","").Length;}
					
					text = text + words[j]+" ";
					}
		// Template breaks and wrap breaks can meet and leave doubled markers. These are merged
		// into one before every marker becomes a real newline.
		text = text.Replace("[BR]  [BR]","[BR]");
		text = text.Replace("[BR] [BR]","[BR]");
		text = text.Replace("[BR][BR]","[BR]");
		text = text.Replace("[BR]",System.Environment.NewLine);
				 
        
   		textlaenge = g.MeasureString(text, Fo);
   		
		// The text is centred horizontally, and its vertical place follows the chosen position.
		// textpos2 is the top edge of the effect-1 band and stays 0 for the top position.
		textpos.X = (int)((maxSpalten-textlaenge.Width)/2);
		if(toolStripComboSchriftPos.SelectedIndex == 1)
		  {textpos.Y = (int)(Fo.Height * 0.05);}
		else if(toolStripComboSchriftPos.SelectedIndex == 2)
		  {textpos.Y = (int)(maxZeilen/2-textlaenge.Height / 2.0 );
		   textpos2.Y = (int)(maxZeilen/2 - Fo.Height * 0.05 - textlaenge.Height / 2.0 );
		  }
		else
		  {textpos.Y = (int)(maxZeilen - Fo.Height * 0.05 - textlaenge.Height );
		   textpos2.Y = (int)(maxZeilen - Fo.Height * 0.1 - textlaenge.Height);
		  }
		/* Wird der Hintergrund eingefärbt?*/
		if(toolStripComboEffekt.SelectedIndex == 1)
		  {
		  // Effect 1: a full-width band of FoHGCol, as high as the text plus a small margin, under
		  // normally drawn text.
		  SolidBrush band = new SolidBrush(FoHGCol);
		  g.FillRectangle( band, textpos2.X, textpos2.Y, maxSpalten, (int)(Fo.Height * 0.15 + textlaenge.Height));
		  band.Dispose();
		  }	
		/*bei Transparentem Text*/
		
		if(toolStripComboEffekt.SelectedIndex >= 2)
		  {

		  	// For effects 2 and above, the text is first drawn opaque into an empty helper bitmap.
		  	// There, pixels with alpha 0 lie outside the letters; all others, including
		  	// antialiased edges, count as text.
		  	HilfsBearbBmp = new Bitmap(maxSpalten, maxZeilen);
   			Graphics gr= Graphics.FromImage(HilfsBearbBmp);
   			gr.DrawString(text,Fo,schrift, textpos);
   			gr.Dispose();
		  
		  if(toolStripComboEffekt.SelectedIndex == 2)
			{
			// Effect 2: text drawn with alpha 160 over the image.
			mcol = System.Drawing.Color.FromArgb(160,FoVGCol.R,FoVGCol.G,FoVGCol.B);
   			SolidBrush halb = new SolidBrush(mcol);
   			g.DrawString(text,Fo,halb, textpos);
   			halb.Dispose();
		    }
		  // Effect 3: every pixel outside the letters is painted in the text colour, so the
		  // fractal shows only through the letter shapes.
		  if(toolStripComboEffekt.SelectedIndex == 3)
		    {
		    /*Schrift ausgestanzt*/
		    for (x = 0; x < maxSpalten; x = x + 1) 
    		   {
    		   for (y = 0; y < maxZeilen; y = y + 1)
    		    	 {
    		    	 mcol = HilfsBearbBmp.GetPixel(x,y);
    		    	 if (mcol.A == 0) {Bild.SetPixel(x,y, FoVGCol);}
    		    	 }
    			}	
		    }

		   // Effect 4: outside the letters, each channel becomes half fractal plus half text
		   // colour; red 200 under white text gives 100 + 127 = 227.
		   if(toolStripComboEffekt.SelectedIndex == 4)
		    {
		    /*Schrift Farbe-Background halbiert ausgestanzt*/
		    for (x = 0; x < maxSpalten; x = x + 1) 
    		   {
    		   for (y = 0; y < maxZeilen; y = y + 1)
    		    	 {
    		    	 mcol = HilfsBearbBmp.GetPixel(x,y);
    		    	 if (mcol.A == 0) 
    		    	   {
    		    	   mcol = Bild.GetPixel(x,y);
    		    	   mcol = System.Drawing.Color.FromArgb(mcol.R/2+ FoVGCol.R/2, mcol.G/2+ FoVGCol.G/2, mcol.B/2+ FoVGCol.B/2);
    		    	   Bild.SetPixel(x,y, mcol);
    		    	   }
    		    	 }
    			}	
		    }
		   // Effect 5: outside the letters the fractal is halved in brightness; inside them, half
		   // the text colour is added per channel, capped at 255.
		   if(toolStripComboEffekt.SelectedIndex == 5)
		    {

		    /*Schrift dünkler-Background: DUNKLER AUSGESTANZT*/
		    for (x = 0; x < maxSpalten; x = x + 1) 
    		   {
    		   for (y = 0; y < maxZeilen; y = y + 1)
    		    	 {
    		    	 mcol = HilfsBearbBmp.GetPixel(x,y);
    		    	 if (mcol.A == 0) 
    		    	   {
    		    	   mcol = Bild.GetPixel(x,y);
    		    	   mcol = System.Drawing.Color.FromArgb(mcol.R/2, mcol.G/2, mcol.B/2);
    		    	   Bild.SetPixel(x,y, mcol);

    		    	   }
    		    	   else
    		    	  {
    		    	   mcol = Bild.GetPixel(x,y);
    		    	   mcol = System.Drawing.Color.FromArgb(Math.Min(mcol.R + FoVGCol.R/2,255), Math.Min(mcol.G + FoVGCol.G/2,255), Math.Min(mcol.B + FoVGCol.B/2,255));
    		    	   Bild.SetPixel(x,y, mcol);
    		    	  }
    		    	 }
    			}	
		    }
		    // Effect 6: inside the letters the channels rotate, so the new red, green and blue are
		    // the old blue, red and green. Near-black pixels (channel sum below 20) are first
		    // lifted toward white by a share taken from the text colour: blue 0 under text red 255
		    // becomes 255·255/300 = 216.
		    if(toolStripComboEffekt.SelectedIndex == 6)
		    {

		    /*Schriftfarben BG und Schrift drehen*/
		    short r, gn, b;
		    for (x = 0; x < maxSpalten; x = x + 1) 
    		   {
    		   for (y = 0; y < maxZeilen; y = y + 1)
    		    	 {
    		    	 mcol = HilfsBearbBmp.GetPixel(x,y);
    		    	 if (mcol.A == 0) 
    		    	   {
    		    	   }
    		    	   else
    		    	  {
    		    	   mcol = Bild.GetPixel(x,y);
    		    	   b = mcol.B;
    		    	   r = mcol.R;
    		    	   gn = mcol.G;
    		    	   
    		    	   /* wenn BGCol schwarz, dann HG nicht auf weiß drehen */
    		    	   if (b+r+gn < 20)
	    		    	 {
	    		    	 b = (short)(mcol.B + (255-mcol.B) * FoVGCol.R/300);
	    		    	 r = (short)(mcol.R + (255-mcol.R) * FoVGCol.G/300);
	    		    	 gn = (short)(mcol.G + (255-mcol.G) * FoVGCol.B/300);
	    		    	 }
    		    	   
    		    	   mcol = System.Drawing.Color.FromArgb(b, r, gn);
    		    	   Bild.SetPixel(x,y, mcol);
    		    	  }
    		    	 }
    			}	
		    }
		   // Effect 7: the same as effect 6 with the other rotation, taking the new red, green and
		   // blue from the old green, blue and red.
		   if(toolStripComboEffekt.SelectedIndex == 7)
		    {

		    /*Schriftfarben BG und Schrift drehen*/
		    short r, gn, b;
		    for (x = 0; x < maxSpalten; x = x + 1) 
    		   {
    		   for (y = 0; y < maxZeilen; y = y + 1)
    		    	 {
    		    	 mcol = HilfsBearbBmp.GetPixel(x,y);
    		    	 if (mcol.A == 0) 
    		    	   {
    		    	   }
    		    	   else
    		    	  {
    		    	   mcol = Bild.GetPixel(x,y);
    		    	   gn = mcol.G;
    		    	   b = mcol.B;
    		    	   r = mcol.R;
    		    	   if (gn+b+r < 20)
	    		    	 {
	    		    	 gn = (short)(mcol.G + (255-mcol.G) * FoVGCol.R/300);
	    		    	 b = (short)(mcol.B + (255-mcol.B) * FoVGCol.G/300);
	    		    	 r = (short)(mcol.R + (255-mcol.R) * FoVGCol.B/300);
	    		    	 }    		    	   
    		    	   mcol = System.Drawing.Color.FromArgb(gn, b, r);
    		    	   Bild.SetPixel(x,y, mcol);
    		    	  }
    		    	 }
    			}	
		    }
		    HilfsBearbBmp.Dispose();
		  }/*Transparenter Text*/
		else
		  {		
   			// Effect 0: plain text in the text colour.
   			g.DrawString(text,Fo,schrift, textpos);
		  }
		schrift.Dispose();
		g.Dispose();


		}/*Beschriftung*/
				
		/* Copyright-Nachricht */
		if(!Vollversion)
		{
		int schriftgroesse;
		// Credit line drawn on every render while Vollversion is false, 20 pixels above the
		// bottom. Its size is a fiftieth of the width, held to 7..10 points, so 450 pixels give 9.
		Point textpos3 = new Point(10,maxZeilen-20); //unten
		schriftgroesse = maxSpalten/50;
		if (schriftgroesse < 7) {schriftgroesse = 7;}
		if (schriftgroesse > 10) {schriftgroesse = 10;}
   		g2 = 	System.Drawing.Graphics.FromImage(pictureBox1.Image);
		Font impressum = new Font("Arial", schriftgroesse, GraphicsUnit.Point);
		SolidBrush impressumFarbe = new SolidBrush(FoVGCol);
		g2.DrawString("Created with "+Programmname+" www.fraktal-autor.example", impressum, impressumFarbe, textpos3);
		impressum.Dispose();	impressumFarbe.Dispose();	g2.Dispose();
		}
		
		/* neu Zeichnen */
		pictureBox1.Invalidate();
		
		}/*Schleife gibt es*/
		}
		
		/// <summary>
		/// Fills the template placeholders from the current box texts, so the overlay shows what
		/// the boxes hold even after edits made since the last calculation. [MSTB] prints scale
		/// without decimals. The Julia placeholders become empty while the Julia button is off.
		/// Each line break turns into " [BR]", so "a⏎b" becomes "a [BR]b" and the wrapper in
		/// Darstellung finds the marker inside a word.
		/// </summary>
		private string GetBeschriftungText(int pos)
		{
		string text = null;
		// Neuen Text-Vorschlag erstellen
		text = FoTemplate;
		text = text.Replace("[REC]", XM.Text);
		text = text.Replace("[IMC]", YM.Text);
		text = text.Replace("[MSTB]", String.Format("{0,1:F0}",scale));
		text = text.Replace("[SCHL]", LOOPS.Text);
		text = text.Replace("[ABBR]", ABORT.Text);
		text = text.Replace("[PROG]", Programmname);
		
		if(JuliaButton.Checked == true)
			   {
			   	text = text.Replace("[JREC]", JuliaCRe.Text);
			    text = text.Replace("[JIMC]", JuliaCIm.Text);
			   }
		if(JuliaButton.Checked == false)
			   {
			   	text = text.Replace("[JREC]", "");
			    text = text.Replace("[JIMC]", "");
			   }
			   
		
		
		text = text.Replace(System.Environment.NewLine, "[BR]");
		text = text.Replace("[BR]", " [BR]");
		
		return text;
		}
		
		
		
		/// <summary>
		/// Zoom
		/// </summary>
		private void ZoomIn_Click(object sender, System.EventArgs e)
		{
		// Zooming in multiplies scale by 1.5 and zooming out by 2/3, so one of each returns to the
		// start. The arrow buttons move the view by a tenth of its size.
		Ausschnitt(1.5,0,0);
		
		}

		private void ZoomOut_Click(object sender, System.EventArgs e)
		{
		Ausschnitt(2.0/3.0,0,0);
		}

		private void GoLeft_Click(object sender, System.EventArgs e)
		{
		Ausschnitt(1,-0.1,0);
		}

		private void GoRight_Click(object sender, System.EventArgs e)
		{
		Ausschnitt(1,0.1,0);
		}

		private void GoUp_Click(object sender, System.EventArgs e)
		{
		// Up adds to ym because larger imaginary values are drawn higher in the bitmap.
		Ausschnitt(1,0,0.1);
		}

		private void GoDown_Click(object sender, System.EventArgs e)
		{
		Ausschnitt(1,0,-0.1);
		}


		
		/// <summary>
		/// Changes the view without calculating. scale is multiplied first, and then the centre
		/// moves by dx of the new visible width and dy of the new visible height. Example: width
		/// 450, scale 100 and GoRight's 0.1 move xm by 0.1·450/100 = 0.45. Writing the boxes fires
		/// OnGeaendert, and the next calculation reads them back through Validate.
		/// </summary>
		private void Ausschnitt(double  stretch, double dx, double dy)
		{
		/*zoomen*/
		scale = scale * stretch ;
		xm = xm + (dx * maxSpalten/scale);
		ym = ym + (dy * maxZeilen/scale);
		XM.Text = Convert.ToString(xm);
		YM.Text = Convert.ToString(ym);
		SCALE.Text = Convert.ToString(scale);
		}
		
		///<summary>
		///TEIL: String-Operations
		///</summary>
		
		/// <summary>
		/// Überprüft Eingabe double-Zahl
		/// </summary>
		public string validatedouble(string str, double min, double max)
		{
		double wert;
		int i;
		string erlaubteZeichen;
		// Turns free text into a number within [min,max]. Spaces are removed and dots become
		// commas, and any character other than a digit, a sign, e/E or a comma is dropped. More
		// than one comma turns the input into 0. Double.TryParse then reads the result with the
		// current culture's rules.
		str = str.Trim();
		str = str.Replace(" ", "");
		erlaubteZeichen = "0123456789+-eE,";
		str = str.Replace(".", ",");
		for (i = 0; i < str.Length; i = i + 1)
		{
			if (erlaubteZeichen.IndexOf(str[i])== -1) { str = str.Replace("" + str[i], " "); }
		}
		str = str.Replace(" ", "");
		if (str.IndexOf(",") != str.LastIndexOf(",") ){str = "0";}
		str = str.Trim();
		if(str.Length == 0) {str="0.0";}
		
		
		// A lone sign or exponent letter cannot be parsed and also counts as 0.
		if (!Double.TryParse(str, out wert)) { wert = 0; }
		if (wert < min) { wert = min; }
		if (wert > max) { wert = max; }
		str = String.Format("{0,0}", wert);
		return str;
		}
		
		/// <summary>
		/// Überprüft Eingabe int-Zahl
		/// </summary>
		public string validateint(string str, int min, int max)
		{
		int wert;
		int i;
		string erlaubteZeichen;
		// The same clean-up for integers. A '+' or '-' found after the first character removes
		// every sign of that kind, so "5-3" becomes "53" while "-53" keeps its minus. Other
		// characters are dropped, and empty input becomes min.
		str = str.Trim();
		str = str.Replace(" ", "");
		erlaubteZeichen = "0123456789+-";
		if (str.IndexOf("+")>0){str = str.Replace("+", "");}
		if (str.IndexOf("-")>0){str = str.Replace("-", "");}
		
		for (i = 0; i < str.Length; i = i + 1)
		{
			if (erlaubteZeichen.IndexOf(str[i])== -1) { str = str.Replace("" + str[i], " "); }
		}
		str = str.Replace(" ", "");	
		if (str.IndexOf(",") != str.LastIndexOf(",") ){str = "0";}
		if(str.Length == 0) {str = Convert.ToString(min);}
		
		// Parsed as double so too long numbers reach the clamp below instead of overflowing. A
		// lone sign counts as 0.
		double zahl;
		if (!Double.TryParse(str, out zahl)) { zahl = 0; }
		// Clamped to the int range before the cast, so "99999999999" becomes Int32.MaxValue and
		// then max.
		wert = (int)Math.Max(Int32.MinValue, Math.Min(Int32.MaxValue, zahl));
		if (wert < min) { wert = min; }
		if (wert > max) { wert = max; }
		str = String.Format("{0}", wert);
		return str;
		}
		
		/// <summary>
		/// Holt den double/int-wert nach dem Format xxxxx=[value]
		/// </summary>
		/// 
		public string extractvalue(string str, string varname, string kommentar)
		{
		string[] stringArray = null;
		// kommentar must be exactly one character, or Convert.ToChar throws. Only the text before
		// it is kept, and then "name=", "name =" and any remaining occurrence of the name are
		// removed and the rest trimmed. Example: "XM=0,25 " with "XM" gives "0,25".
		char str2 = System.Convert.ToChar(kommentar);
		stringArray = str.Split(new char [] {str2});
		str = "" + stringArray[0];
		str = str.Replace(varname + "=", "");
		str = str.Replace(varname + " =", "");
		str = str.Replace(varname, "");			
		str = str.Trim();
		
		return str;	
		}
		
		/// <summary>
		/// Überprüft Eingabe double-Zahlenarray /-getrennt
		/// </summary>
		public string validateslashdoublearray(string str, double min, double max)
		{
		string[] stringArray = null;
		int i;
		// Each '/'-separated part is checked on its own and then joined again: "1/x/300" with
		// range 0..255 gives "1/0/255".
		stringArray = str.Split(new char [] {'/'});
		for(i=0; i<stringArray.Length; i++) /*zurücksetzen Array*/
		  {stringArray[i]= validatedouble(stringArray[i],min,max);}
		str ="" + stringArray[0];	
		for(i=1; i<stringArray.Length; i++) /*String schreiben*/
		{str = str + "/" + stringArray[i];}
		return str;
		}
		
		
		///<summary>
		///TEIL: Ereignisse
		///</summary>
		
		/// <summary>
		/// Palettenverschiebung
		/// </summary>
		private void ColorLoop_Scroll(object sender, System.EventArgs e)
		{
		DispColLoops.Text = Convert.ToString(ColorLoop.Value/10.0);
		// The step sizes grow with the value so the long 1..25000 range stays usable. Up to 500
		// the steps are 1/10, above 500 they are 5/50, above 1000 10/100, and above 10000 50/500;
		// later checks overwrite earlier ones.
		if(ColorLoop.Value <= 500){ColorLoop.SmallChange = 1;	ColorLoop.LargeChange = 10;}
		if(ColorLoop.Value > 500){ColorLoop.SmallChange = 5;	ColorLoop.LargeChange = 50;}
		if(ColorLoop.Value > 1000){ColorLoop.SmallChange = 10;	ColorLoop.LargeChange = 100;}
		if(ColorLoop.Value > 10000){ColorLoop.SmallChange = 50;	ColorLoop.LargeChange = 500;}
		geaendert = true;
		UpdateTitel();
		// Only the colouring changes, so the picture is rendered again without a new calculation;
		// the other colour sliders below do the same.
		Darstellung();
		}
	
		private void ColorShift_Scroll(object sender, System.EventArgs e)
		{
		geaendert = true;
		UpdateTitel();
		Darstellung();
		}
		private void ColorGamma_Scroll(object sender, System.EventArgs e)
		{
		geaendert = true;
		UpdateTitel();
		Darstellung();
		}
		  
		private void ColorStufen_Scroll(object sender, System.EventArgs e)
		{
		geaendert = true;
		UpdateTitel();
		Darstellung();
		DispColStufen.Text = Convert.ToString(ColorStufen.Value);
		}
		

		private void ColStandard_Click(object sender, System.EventArgs e)
		{
		// Setting TrackBar.Value in code raises no Scroll event, so the picture is redrawn here.
		// ColorStufen keeps its value.
		ColorShift.Value = 0;
		ColorLoop.Value = 10;
		ColorGamma.Value = 100;
		DispColLoops.Text = Convert.ToString(ColorLoop.Value/10.0); 
		geaendert = true;
		Darstellung();
		}
		
		/// <summary>
		/// Änderung von Werten und IE-Array überprüfen, und bei Änderung des Wertes neu-berechnen
		/// </summary>
		private void OnControlCalcNew(object sender, System.EventArgs e)
		{
		
		// Wired to the Leave event of the input fields: leaving a field cleans all inputs but does
		// not start a calculation. Calls to Validate in this class reach the method below, which
		// hides the inherited ContainerControl.Validate.
		Validate();
		
		}
		
		/// <summary>
		/// Änderung von Werten und IE-Array überprüfen
		/// </summary>
		private void Validate()
		{
		/* Error_prevention */
		int Step = 10;
   
		// Each box is cleaned, written back and copied into its numeric field. Sizes are first
		// held to 50..10000 and, while Vollversion is false, narrowed to 50..600.
		xWidth.Text = validateint(xWidth.Text, 50, 10000); 
        maxSpalten = System.Convert.ToInt16(xWidth.Text);
			
		yHeight.Text = validateint(yHeight.Text, 50, 10000); 
        maxZeilen = System.Convert.ToInt16(yHeight.Text);

        if (!Vollversion)
        {
		xWidth.Text = validateint(xWidth.Text, 50, 600); 
        maxSpalten = System.Convert.ToInt16(xWidth.Text);
			
		yHeight.Text = validateint(yHeight.Text, 50, 600); 
        maxZeilen = System.Convert.ToInt16(yHeight.Text);            
            }
        
			
		XM.Text = validatedouble(XM.Text, -100000.0, 100000.0);
        xm = System.Convert.ToDouble(XM.Text);
			
		YM.Text = validatedouble(YM.Text, -100000.0, 100000.0); 
        ym = System.Convert.ToDouble(YM.Text);

		// With a lower limit of 10 pixels per unit, the view is never wider than maxSpalten/10.
		SCALE.Text = validatedouble(SCALE.Text, 10, 10E300);
	    scale = System.Convert.ToDouble(SCALE.Text);
		
		// The spin-box step grows with the value: 50 loops step by 5, and 5000 by 500.
		LOOPS.Increment = LOOPS.Value/Step;
        loop = System.Convert.ToInt32(LOOPS.Value);

		ABORT.Text = validatedouble(ABORT.Text, 0.5, 100000.0);
	    abort = System.Convert.ToDouble(ABORT.Text);
	    
	    JuliaCIm.Text = validatedouble(JuliaCIm.Text, -100000.0, 100000.0);
	    JCIm = System.Convert.ToDouble(JuliaCIm.Text);
	    
	    JuliaCRe.Text = validatedouble(JuliaCRe.Text, -100000.0, 100000.0);
	    JCRe = System.Convert.ToDouble(JuliaCRe.Text);
		}
		
		/// <summary>
		/// Maus über Farb-Palette
		/// </summary>
		private void pictureBoxColors_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		// The strip has three bands matching the click handler: the top third inserts, the middle
		// changes, and the bottom third removes a colour.
		if(e.Location.Y < pictureBoxColors.Height * 0.33)
		{
		toolStripStatusLabel1.Text = "Neue Farbe hier einfügen";
		}
		else
		{
		if(e.Location.Y > pictureBoxColors.Height * 0.66)
		{
		toolStripStatusLabel1.Text = "Diese Farbe entfernen";			
		}
		else
		{
		toolStripStatusLabel1.Text = "Diese Farbe ändern"	;		
		}
		}
		}
		
		/// <summary>
		/// Farbpalette anklicken
		/// </summary>
		private void pictureBoxColors_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		short stop, x, y, w,h ;
		Color newCol, oldCol ;
		Bitmap bitmap1 = null;
				
		/*stop -> position der Color_Stops von 1 bis (anzahl-1)   0 wird intern auf die Stelle (anzahl) kopiert */
		
		w = (short)(pictureBoxColors.Width) ;
		h = (short)(pictureBoxColors.Height) ;

		bitmap1 = new Bitmap(pictureBoxColors.Image);

		x = (short)(e.Location.X);
		y = (short)(e.Location.Y);
		// Index of the colour block under the cursor: x·(entries-1)/width. Example: width 240, 8
		// entries and x 100 give 700/240 = 2.
		stop = (short)(x * (aCol.Length-1) /w);
		/*MouseDown über Farbe: Dialog öffnen*/
		if (y < 0.66 * pictureBoxColors.Height)
		{
		/*Oldcol gibt die aktuelle Farbe in der Mitte der Farbbox*/
		oldCol = bitmap1.GetPixel(x,h/2);
		// The dialog opens on the colour drawn in the middle of the strip at the click column.
		colorDialog1.Color = oldCol;
		colorDialog1.AllowFullOpen = true;
		colorDialog1.ShowHelp = true;
		colorDialog1.AnyColor = true;
		colorDialog1.SolidColorOnly = false;
		
		/*MouseDown über Farbe*/
		if (y > 0.33 * pictureBoxColors.Height)
			{
			// Middle band: the chosen colour replaces block stop, and the last entry is then
			// refreshed so the wrap copy follows a change to entry 0.
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
			newCol = colorDialog1.Color;
			/*Farbe verändern*/
			aCol[stop] = newCol;
			/*Color_Stop 0 nach Farb_Array-Ende kopieren*/
			aCol[aCol.Length-1] = aCol[0];
			FarbPaletteZeichnen();
			Darstellung();
			geaendert = true;
			
			}
			}
		/*MouseDown über neuem Punkt*/
		else
			{
			// Top band: the click is rounded to the nearest block boundary, and a copy of the
			// colour there is inserted, which gives one more stop to edit. Example: width 240, 8
			// entries and x 100 give (7000/240 + 5)/10 = (29 + 5)/10 = 3.
			stop = (short)((x*10 * (aCol.Length-1) / w + 5) /10);
			AddPaletteColor(stop,aCol[stop]);
			/*Color_Stop 0 nach Farb_Array-Ende kopieren*/
			aCol[aCol.Length-1] = aCol[0];
			FarbPaletteZeichnen();
			Darstellung();
			geaendert = true;
			}
		}
		/*MouseDown unter Farbe*/
		else
			{
			// Bottom band: removes block stop. DeletePaletteColor leaves palettes of two or fewer
			// entries unchanged.
			DeletePaletteColor(stop);
			/*Color_Stop 0 nach Farb_Array-Ende kopieren*/
			aCol[aCol.Length-1] = aCol[0];
			geaendert = true;
			FarbPaletteZeichnen();
			Darstellung();
			}
		UpdateTitel();
		}/*ende MouseClick*/
		
		///<summary>
		///TEIL: Material-Bibliothek
		///</summary>
		
		/// <summary>
		/// Colorpalette laden
		/// </summary>
		private void ComboPaletten_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		string name = null;
		// A chosen palette is loaded at once and marks the document changed, since the palette is
		// saved as part of a .frakt file.
		name = CommonApplicationData +@"\"+ ComboPaletten.Text+".mzpal";
		PalNameTextBox.Text = ComboPaletten.Text;
		PaletteLaden(name);
		geaendert = true;
		UpdateTitel();
		FarbPaletteZeichnen();
		Darstellung();
		}
		
		/// <summary>
		/// Palette speichern 
		/// </summary>
		private void PalSave_Click(object sender, System.EventArgs e)
		{
		string name = null;
		/*Optionen*/
		PalNameTextBox.Text = PalNameTextBox.Text.Replace(@".mzpal",@""); 
		// Besides dropping the .mzpal suffix, spaces, dots, '!', '?', ':' and slashes become '_':
		// "my pal.v2" becomes "my_pal_v2". An empty name saves nothing.
		PalNameTextBox.Text = PalNameTextBox.Text.Replace(@" ",@"_");
		PalNameTextBox.Text = PalNameTextBox.Text.Replace(@".",@"_");
		PalNameTextBox.Text = PalNameTextBox.Text.Replace(@"!",@"_");
		PalNameTextBox.Text = PalNameTextBox.Text.Replace(@"?",@"_");
		PalNameTextBox.Text = PalNameTextBox.Text.Replace(@":",@"_");
		PalNameTextBox.Text = PalNameTextBox.Text.Replace(@"\",@"_");
		PalNameTextBox.Text = PalNameTextBox.Text.Replace(@"/",@"_");
		if(PalNameTextBox.Text.Length <= 0) {return;}
		name = CommonApplicationData +@"\"+ PalNameTextBox.Text+".mzpal";
		PaletteSpeichern(name);
		PalettenDateienSuchen(CommonApplicationData,"*.mzpal");
		}
		
		/// <summary>
		/// Palette löschen 
		/// </summary>
		private void PalDelete_Click(object sender, System.EventArgs e)
		{
		string name = null;
		if(ComboPaletten.Text.Length <= 0) {return;}
		name = CommonApplicationData +@"\"+ ComboPaletten.Text+".mzpal";
		try
			{	
			// Deleting and refreshing the list share one try block, so after a failed delete the
			// list stays as it was.
			File.Delete(name);
			PalettenDateienSuchen(CommonApplicationData,"*.mzpal");
			}
		catch(System.Exception)
			{
			MessageBox.Show("Fehler: Die Datei :"+name+ " konnte nicht gelöscht werden!");
			}
		}
		
		/// <summary>
		/// Palette Standard initialisieren
		/// </summary>
		public void InitColors()
		{
		// Seven colours plus a copy of the first as entry 7, so the blend runs from black through
		// blues and white to orange and back to black.
		if(aCol!= null) {aCol = null;}
		aCol = new Color[8];
		aCol[0] = System.Drawing.Color.FromArgb(0,0,0);
		
		aCol[1] = System.Drawing.Color.FromArgb(0,64,64);
		
		aCol[2] = System.Drawing.Color.FromArgb(64,128,128);
		
		aCol[3] = System.Drawing.Color.FromArgb(168,168,255);
		
		aCol[4] = System.Drawing.Color.FromArgb(255,255,255);
		
		aCol[5] = System.Drawing.Color.FromArgb(255,255,128);
		
		aCol[6] = System.Drawing.Color.FromArgb(255,128,0);
		
		aCol[7] = aCol[0];
		
		}
		
		/// <summary>
		/// Holt die Farbe aus dem uebergebenen String
		/// </summary>
		public Color GetColorFromString(string str)
		{
		string[] stringArray= null;
		short i, colr, colg, colb;
		// Takes the first three '/'-separated fields as red, green and blue, each cleaned and held
		// to 0..255; a fourth field, as the save methods write it, is ignored. Fewer than three
		// fields throw IndexOutOfRangeException, which the loaders' catch turns into a message.
		stringArray = str.Split(new char [] {'/'});
		for (i=0; i<=2; i++) /*zurücksetzen Array*/
			  {stringArray[i]= validateint(stringArray[i],0,255);}
		colr = Convert.ToInt16(stringArray[0]);
		colg = Convert.ToInt16(stringArray[1]);
		colb = Convert.ToInt16(stringArray[2]);
		return System.Drawing.Color.FromArgb(colr,colg,colb);
		}

		/// <summary>
		/// Einfügen einer Farbe 
		/// </summary>
		public void AddPaletteColor(short Pos, Color newCol)
		{ 
		short i;
		Color[] tempCol = null;
		/* wenn Farbarray nicht leer */
		if (aCol == null) {aCol = new Color[0];}
		// Pos may range from 0 to the current length, where Length appends; other values leave the
		// palette unchanged. A null palette is treated as empty.
		if (Pos < 0 || Pos > aCol.Length) {return ;}
		tempCol = new Color[aCol.Length+1];
		i = 0;
		short realStep =0;
		// Copies the old entries around the new one: [A,B,C] with Pos 1 becomes [A,N,B,C].
		while (i < tempCol.Length)
			  {if (Pos == i){tempCol[i] = newCol;}
			  else {tempCol[i] = aCol[realStep];
			  		realStep = (short)(realStep+1);
			  		}
			  		i = (short)(i+1);}
		aCol = tempCol;
		}
		
		/// <summary>
		/// Löschen einer Farbe 
		/// </summary>
		public void DeletePaletteColor(short Pos)
		{
		short i,realStep;
		Color[] tempCol = null;
		if(aCol == null) {return ;}
		// A palette of two or fewer entries is left alone, so at least one colour and its wrap
		// copy remain.
		if(aCol.Length <= 2) {return ;}
		if(Pos < 0 || Pos >= aCol.Length) {return ;}
		tempCol = new Color[aCol.Length-1];
		realStep = 0;
		i = 0;

		// Skips the entry at Pos while copying: [A,B,C,A] with Pos 1 becomes [A,C,A].
		while (i < tempCol.Length)
			  {
			  if (Pos == i){realStep = (short)(realStep+1);}
			  tempCol[i] = aCol[realStep];
			  i = (short)(i+1); realStep = (short)(realStep+1);
			  }
		
		aCol = null;
		aCol = tempCol;
		}
		
		///<summary>
		///TEIL: Dateioperationen
		///</summary>
		
		/// <summary>
		/// Sucht alle PaletteDateien im CommonApplicationData.von GARTALIN-Mandelbrot-Paletten
		/// </summary>
		private bool PalettenDateienSuchen(string pfad, string filter)
		{
		string[] fileNames = null;
		// Directory.GetFiles throws when the folder does not exist, which is why the constructor
		// creates it first. The list holds names without folder or suffix, which the combo
		// handlers turn back into full paths.
		fileNames = Directory.GetFiles(pfad, filter);
		ComboPaletten.Items.Clear();
		foreach (String fname in fileNames) 
                {
                ComboPaletten.Items.Add(fname.Substring(fname.LastIndexOf(Path.DirectorySeparatorChar)+1).Replace(@".mzpal",""));
                }
        return true;
		}
		
		/// <summary>
		/// Speichern einer Farbpalette 
		/// mit \n Zeilenumbrüchen
		/// </summary>
		private bool PaletteSpeichern(string name)
		{
		int i;
		StreamWriter outfile ;
		FileStream fs = null;
		outfile = null; 
	      	try
	        { 
	        fs = new FileStream(name, FileMode.Create, FileAccess.Write); 
	        outfile = new System.IO.StreamWriter(fs);
	        outfile.WriteLine("#Palette");
		  	// Writes every stop except the trailing wrap copy, each as PalColor=R/G/B/position#,
		  	// where position is i/(entries-1); with 8 entries the third line holds 2/7.
		  	for (i=0; i< aCol.Length-1; i++)
		  	  {
		  	  outfile.WriteLine("PalColor="+aCol[i].R+"/"+aCol[i].G+"/"+aCol[i].B+"/"+((double)i/(aCol.Length-1))+"#");
		      }	
	        outfile.Close();
            return true;
	        } 
	      	catch (Exception ex)
		     {  
		        if(ex is FileNotFoundException)
		        {
		        	MessageBox.Show("Datei :"+name+ " nicht gefunden!");
		        }
		  		else
		        {
		        	MessageBox.Show("Ich konnte die Datei "+name+ " nicht öffnen!");
		        }
				return false;
			 } 		
		}
/*Laden einer Farbpalette*/		
		private bool PaletteLaden(string name)
		{
		string s;
		StreamReader infile;
		infile = null; s = null;
		string[] stringArray;
		string loadcol;
      	try
        { 
        short i=0;
    	FileStream fs = new FileStream(name, FileMode.Open, FileAccess.Read); infile = new StreamReader(fs);
        /*DATEN AUS DEM ARRAY LESEN*/
        while(true)
	        {
			s=infile.ReadLine();
			if(s==null){break;}
			/*Auttrennen von Kommentaren mit # */
			stringArray = s.Split(new char [] {'#'});/*der erste Wert ist der Wert-String*/
			s= "" + stringArray[0];
			s= s.Trim();

			/* extract Palettenfarben */
        	if (0==s.IndexOf("PalColor"))
				{
					// The colour is read first, so a bad first line keeps the old palette.
					loadcol = extractvalue(s,"PalColor","#");
					Color newColor = GetColorFromString(loadcol);
					// The first colour line replaces the palette with a single empty slot, which
					// then becomes the wrap copy: after one line the array is [c1,c1], after two
					// [c1,c2,c1]. A file without colour lines leaves the palette unchanged.
					if( i ==0) /*solange abbrechen, bis andere Farben als Palettenfarben übernommen werden sollen*/
					  {
						/*vorher löschen*/
						if(aCol!= null) {aCol = null;}
						/*neu erstellen*/
						aCol = new Color[1];
					  }
				AddPaletteColor(i,newColor);
				i++;
				/*Color_Stop 0 nach Farb_Array-Ende kopieren*/
				aCol[aCol.Length-1] = aCol[0];
				}
	    }/*ende Array zeilenweise auslesen*/
        infile.Close();    
 	    return true;
       } 
      	/*Fehlerbehandlung bei Fehler catch(Exception ex) zum fangen aller Exceptions*/
      	catch (Exception ex)
	     {  
        	// A bad line ends the loop before Close, so the file is released here.
        	if(infile != null) {infile.Close();}
	        if(ex is FileNotFoundException)
	        {
	        	MessageBox.Show("Datei "+name+ " nicht gefunden");
	        }
	  		else
	        {
			    MessageBox.Show("Ich konnte die Datei "+name+ " nicht öffnen");
	        }
			return false;
	 	 } 
		}
		
		/// <summary>
		/// Palettenzeichnen
		/// </summary>
		private void FarbPaletteZeichnen()
		{
		short i;
		Bitmap bitmap1 = null;
		// Draws the editor strip. The middle band shows each stop as a flat block without
		// blending, and the top and bottom thirds are black with dotted white borders; markers
		// show where clicks act. Example: width 240 and 8 entries give blocks of about 34 pixels.
		short xsize = (short)(pictureBoxColors.Width);
		short ysize = (short)(pictureBoxColors.Height);

		bitmap1 = new Bitmap(xsize, ysize);	
		int x;
		/* Erste Schleife: x-Achse / Zeile=x-Point*/
    	for (x = 0; x < xsize; x = x + 1) 
    		{
		    	/* Zweite Schleife: y-Achse / Spalte=y-Point*/
    			int y;
    			for (y = 0; y < ysize; y = y + 1) 
					{
					/*Farbpalette eines Hintergrundes bei dem die oberen und unteren 33% schwarz sind*/
		    		if(y > (ysize *0.33) && y < (ysize *0.66))
				  		{
							// Uses the same block formula as the click handler, so a click acts on
							// the block drawn under it.
							bitmap1.SetPixel(x,y,aCol[x*(aCol.Length-1) / xsize]);
				  		}
			            else
				  		{
							Color colBlack = System.Drawing.Color.FromArgb(0,0,0);
						    bitmap1.SetPixel(x,y,colBlack);
				  		}
		      }}
    	/*oben und unten Punkte markieren */
    	for (i = 0; i < xsize-1; i = (short)(i + 2)) 
    			{	
    			Color colWhite = System.Drawing.Color.FromArgb(255,255,255);
			    bitmap1.SetPixel(i,(int)(ysize *0.33),colWhite);
			    bitmap1.SetPixel(i,(int)(ysize *0.66),colWhite);
				}
		/*Bestehende Punkte anzeigen*/
		float p;
		// p steps over the block boundaries by width/(entries-1), up to the right edge. i is held
		// at least two pixels inside the bitmap so the 5-pixel markers fit.
		for (p=0; p <= xsize+1; p = p + (float)xsize/(aCol.Length-1)) 
    		{
    			
    			/* nur die Antialiased Punkte*/
    			i =  (short)p;
    			if(i < 2) {i = 2;}
    			if(i  > (xsize-3)) {i = (short)(xsize-3);}
			    /* jetzt zeichnen */ 
	    		int b;
    			for (b = 0; b < (ysize *0.33); b = b + 2) 
    				{	
    				Color colWhite = System.Drawing.Color.FromArgb(255,255,255);
				    // Top band: dotted vertical lines half a block to the left of each boundary,
				    // in the middle of the block before it.
				    if(i > xsize / (aCol.Length-1) / 2 && i <xsize + xsize / (aCol.Length-1) / 2) {bitmap1.SetPixel(i-xsize/(aCol.Length-1)/2,b,colWhite);}
					}
	    		int c;
    			for (c = (int)(ysize*0.66); c < ysize*1; c = c + 2) 
    				{	
    				Color colWhite = System.Drawing.Color.FromArgb(255,255,255);
				    // Bottom band: dotted vertical lines at each boundary.
				    bitmap1.SetPixel(i,c,colWhite);
					}
    		/*Farben markieren */
    			Color colGreen = System.Drawing.Color.FromArgb(0,255,00);
    			// Green downward arrow at 10% of the height at each boundary, the places where a
    			// top-band click inserts a colour.
    			bitmap1.SetPixel(i-2,(int)(ysize*0.1)+0,colGreen);
    			bitmap1.SetPixel(i-1,(int)(ysize*0.1)+0,colGreen);
    			bitmap1.SetPixel(i,(int)(ysize*0.1)+0,colGreen);
    			bitmap1.SetPixel(i+1,(int)(ysize*0.1)+0,colGreen);
    			bitmap1.SetPixel(i+2,(int)(ysize*0.1)+0,colGreen);
    			bitmap1.SetPixel(i-1,(int)(ysize*0.1)+1,colGreen);
    			bitmap1.SetPixel(i,(int)(ysize*0.1)+1,colGreen);

    			bitmap1.SetPixel(i+1,(int)(ysize*0.1)+1,colGreen);
    			bitmap1.SetPixel(i-1,(int)(ysize*0.1)+2,colGreen);
    			bitmap1.SetPixel(i,(int)(ysize*0.1)+2,colGreen);
    			bitmap1.SetPixel(i+1,(int)(ysize*0.1)+2,colGreen);
							    			
    			bitmap1.SetPixel(i,(int)(ysize*0.1)+3,colGreen);
    			bitmap1.SetPixel(i,(int)(ysize*0.1)+4,colGreen);
		    			/*Farben markieren unten */
    			i = (short)((short)p + xsize/(aCol.Length-1)/2);
    			if (i < xsize-4)
    			{
    			Color colRed = System.Drawing.Color.FromArgb(255,0,0);
    			bitmap1.SetPixel(i-2,(int)(ysize*0.8)+0,colRed);
    			bitmap1.SetPixel(i-1,(int)(ysize*0.8)+0,colRed);
    			bitmap1.SetPixel(i,(int)(ysize*0.8)+0,colRed);
    			bitmap1.SetPixel(i+1,(int)(ysize*0.8)+0,colRed);
    			bitmap1.SetPixel(i+2,(int)(ysize*0.8)+0,colRed);
    			bitmap1.SetPixel(i-1,(int)(ysize*0.8)+1,colRed);
    			bitmap1.SetPixel(i,(int)(ysize*0.8)+1,colRed);

    			bitmap1.SetPixel(i+1,(int)(ysize*0.8)+1,colRed);
    			bitmap1.SetPixel(i-1,(int)(ysize*0.8)+2,colRed);
    			bitmap1.SetPixel(i,(int)(ysize*0.8)+2,colRed);
    			bitmap1.SetPixel(i+1,(int)(ysize*0.8)+2,colRed);
							    			
    			bitmap1.SetPixel(i,(int)(ysize*0.8)+3,colRed);
    			bitmap1.SetPixel(i,(int)(ysize*0.8)+4,colRed);
    			}
		}
		// Invalidate repaints the strip with the new bitmap.
		pictureBoxColors.Image = bitmap1;
        pictureBoxColors.Invalidate();
		}
		
		///<summary>
		///TEIL: Maus-Operations, äüß-User- Interface-Control-Operation
		///</summary>
		
		/// <summary>
		/// Maus lesen :Down + Up
		/// </summary>
		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		MouseOverPictureBox1 = true;
		mk1 = e.Location;
		}
		
		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		double s, x1, x2, y1, y2, dx, dy;
		mk2 = e.Location;
		// Ignores releases with no press inside the box and releases outside its client area.
		if(!MouseOverPictureBox1) return;
		if(mk2.X < 0 || mk2.X > pictureBox1.Width || mk2.Y < 0 || mk2.Y > pictureBox1.Height)  return;
		// No movement counts as a click: zoom around the clicked point, which becomes the new
		// centre. The shift is multiplied by the factor because Ausschnitt divides it by the
		// already-changed scale.
		if(mk1.X == mk2.X && mk1.Y == mk2.Y)
		   {
		   /*normales Zoomen oder Herauszoomen*/
		   dx = mk2.X / Convert.ToDouble(pictureBox1.Width) - 0.5;
		   dy = mk2.Y / -Convert.ToDouble(pictureBox1.Height) + 0.5;
		   /* linke Maustaste/ Hineinzoomen*/
		   if(e.Button == MouseButtons.Left) 
		      {
		      Ausschnitt(1.5, 1.5*dx, 1.5*dy);
		      }
		   /* rechte Maustaste/ grösserer Ausschnitt*/
		   if(e.Button == MouseButtons.Right) 
		      {
		      Ausschnitt(2/3.0, 2/3.0*dx, 2/3.0*dy);
		      }
		   }
		else
		{
		/* Mausbewegung*/
		/* linke Maustaste/ neuer Ausschnitt*/
		if(e.Button == MouseButtons.Left) 
		  {
		  x1 = Math.Min(mk1.X, mk2.X);	
		  x2 = Math.Max(mk1.X, mk2.X);	
		  y1 = Math.Min(mk1.Y, mk2.Y);	
		  y2 = Math.Max(mk1.Y, mk2.Y);
		  // Rectangles under 15 pixels in either direction are ignored: the method returns before
		  // mk1 and mk2 are cleared and before the calculation.
		  if(x2-x1<15) {x2 = x1+15; return;}
		  if(y2-y1<15) {y2 = y1+15; return;}
		  // Zoom factor that fits the whole rectangle: a 600×300 box and a 150×50 rectangle give
		  // min(4, 6) = 4. The rectangle's centre becomes a shift as for a click, multiplied by
		  // the factor.
		  s = Math.Min(pictureBox1.Width / (x2 - x1), pictureBox1.Height / (y2 - y1));
		  if(Math.Abs(s) == 0) return;
		  dx = s * ((x2+x1)/2/Convert.ToDouble(pictureBox1.Width) -0.5);
		  dy = s * ((y2+y1)/2/-Convert.ToDouble(pictureBox1.Height) + 0.5);
		  Ausschnitt(s, dx, dy);
		  }
		/* rechte Maustaste/ Mauszug nach rechts*/
		if(e.Button == MouseButtons.Right) 
		  {
		  x1 = mk1.X;
		  x2 = mk2.X;
		  y1 = mk1.Y;
		  y2 = mk2.Y;	  
		  // Right drag pans: the view moves against the mouse by the dragged share of the box, so
		  // the picture follows the pointer. Dragging a quarter of the width to the right lowers
		  // xm by a quarter of the visible width.
		  dx = -(x2-x1) / Convert.ToDouble(pictureBox1.Width);
		  dy = -(y2-y1) / -Convert.ToDouble(pictureBox1.Height);
		  Ausschnitt(1, dx, dy);
		}
		}
		
		/*Mausklicks etc löschen*/
		mk1.X = 0; mk1.Y = 0;
		// After the markers are cleared, every finished gesture starts a calculation with the new
		// view.
		mk2.X = 0; mk2.Y = 0;
		
		
		/*Neuzeichnen*/
		this.mandelbrotToolStripMenuItem_Click(sender,e);
		}
		
		/// <summary>
		/// Sonstige Maus-Aktionen auf pictureBox1
		/// </summary>
		private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
		{
		// Also wired to the palette strip's MouseLeave, so leaving either box resets the status
		// text and the gesture state.
		MouseOverPictureBox1 = false;
		toolStripStatusLabel1.Text = "[Berechnen erzeugt das Bild].";
		mk1.X = 0; mk1.Y = 0;
		mk2.X = 0; mk2.Y = 0;
		}
		
		private void pictureBox1_MouseEnter(object sender, System.EventArgs e)
		{
		toolStripStatusLabel1.Text = "Mouse Navigation: [Links:Zoom] [Links->ziehen->loslassen:Bereichszoom] [Rechts:Verkleinern] [Rechts->Ziehen:Verschieben]";
		}
		
		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		short x1, x2, y1, y2;
		Pen myPen = null;
		System.Drawing.Graphics g = null;
        // Without a calculated bitmap there is nothing to draw over.
        if(Bild==null){return;}
		
		mk2 = e.Location;
        /*Graphik-Objekt linke picturebox*/
		g = pictureBox1.CreateGraphics();
		/* rechte Maustaste: ursprüngliches Bild*/
		if(e.Button == MouseButtons.Right) 
		{
		// Right button: puts the bitmap back and repaints, so no drag rectangle stays on screen
		// while panning.
		pictureBox1.Image = Bild;
		pictureBox1.Invalidate();
		}
		if(e.Button == MouseButtons.Left) 
		{
		/*linke Maustaste & Maus gehalten : Abschnitt markieren*/
		x1 = (short)Math.Min( mk1.X, mk2.X);
		x2 = (short)Math.Max( mk1.X, mk2.X);
		y1 = (short)Math.Min( mk1.Y, mk2.Y);
		y2 = (short)Math.Max( mk1.Y, mk2.Y);
		// The selection rectangle is drawn on the screen through CreateGraphics, not into Bild, so
		// any repaint removes it.
		myPen = new Pen(System.Drawing.Color.White);
		myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
		// The image is repainted first, so the old rectangle goes and the new one stays visible.
		pictureBox1.Refresh();
		g.DrawRectangle(myPen, x1,y1,x2-x1,y2-y1);
		myPen.Dispose();
		}
		g.Dispose();
		}
		
		/// <summary>
		/// Wenn das Bild im Speicher ist, dann Export buttons eklicken
		/// </summary>
		private void menuStrip1_Click(object sender, System.EventArgs e)
		{
		if(Bild == null)
			{toolStripBildExport.Enabled = false;}
		else
			{toolStripBildExport.Enabled = true;}
		}
		
		/// <summary>
		/// Setze Titel Fenster 
		/// </summary>
		private void UpdateTitel()
		{
		// The title shows the name, the licence label and either "Neu" or the file path, with
		// "(*)" appended while geaendert is set.
		if (Filename == "")
		 {this.Text = Programmname+" "+Lizenz+" :: Neu";}
		else
		 {this.Text = Programmname+" "+Lizenz+" :: " + Filename;}
		if(geaendert)
		 {this.Text = this.Text +"(*)";}
		}

		/// <summary>
		/// Neu
		/// </summary>
		private void neuToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		/*Abfrage wegen eventuell ge"ndertem Material*/
		int Step = 50;
		// Offers to save unsaved changes first; Cancel keeps everything as it is.
		if (DatenSichern())
			 {
			 xWidth.Text = "450"; maxSpalten = 450;
			 yHeight.Text = "300"; maxZeilen = 300;
			 XM.Text = "0"; xm = 0;
			 YM.Text = "0"; ym = 0;
			 SCALE.Text = "100"; scale = 100;
			 // LOOPS receives Step (50), and loop is set to the same number directly.
			 LOOPS.Value = Step; loop = 50;
			 ABORT.Text = "4"; abort = 4;
			 /*zurück zur Mandelbrot-Ansicht*/
			 JuliaButton.Checked = false;
			 JuliaCRe.Text = "-0,8";
	    	 JuliaCIm.Text = "0,0";	
			 ColorLoop.Value = 10;
			 DispColLoops.Text = Convert.ToString(ColorLoop.Value/10.0); 
			 ColorShift.Value = 0;
			 ColorGamma.Value = 100;
			 ColorStufen.Value = 25;
			 DispColStufen.Text = Convert.ToString(ColorStufen.Value);
			/*Dateinamen rücksetzen*/
			 Filename = "";
			/*Farbpalette neu erstellen*/
			 InitColors();
			 FarbPaletteZeichnen();
			 /*Neu-berechnen*/
			 mandelbrotToolStripMenuItem_Click(sender, e);
			 // Set after the controls and the calculation because their change events mark the
			 // document as changed.
			 geaendert = false;
			 UpdateTitel();
			 }
		
		}		
		
	   	/// <summary>
		/// Öffnen
		/// </summary>
		private void oeffnenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		Laden();
		}		
		
		/// <summary>
		/// Speichern
		/// </summary>
		private void speichernToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		// Without a file name, saving goes through the file dialog, and SpeichernUnter clears the
		// changed flag itself.
		if(Filename == "")
		  {SpeichernUnter();}
		else
	    if(DatenSpeichern(Filename))
	        { geaendert = false;UpdateTitel();}				
		}
		
		/// <summary>
		/// SpeichernUnter
		/// </summary>
		private void speichernUnterToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		SpeichernUnter();
		}		
		
		/// <summary>
		/// Beenden
		/// </summary>
		private void beendenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		this.Close();
		}						
 
		/// <summary>
		/// FormClosing-Message
		/// </summary>
		private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		// Closing is cancelled when the user picks Cancel or saving fails.
		e.Cancel = !DatenSichern();
		}
		
		///<summary>
		///TEIL: Datei-Output 
		///</summary>
		
		/// <summary>
		/// Abfrage zum Sichern von Material
		/// </summary>
		private bool DatenSichern()
		{
		// Returns true when the caller may go on: nothing changed, the user declined to save, or
		// saving succeeded. Cancel or a failed save returns false.
		if (!geaendert)
		  {
		  /*Falls Material unberührt: zurückkehren*/ 
		  geaendert = false;
	      UpdateTitel();
		  return true;
		  }
		bool res;
		DialogResult ergebnis = MessageBox.Show("Möchten Sie die Änderungen speichern?","Fraktal", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
		/*Falls Änderung ablehnen*/
		if (ergebnis == DialogResult.No) {return true;}
		/*Falls Änderung Cancel : zurück zum Hauptmenu - setzt auch den vorher-schließen-Befehl auf false*/
		if (ergebnis == DialogResult.Cancel) {return false;}
		/*wenn Änderung gesichert werden soll*/
		if (Filename == "")
            {res = SpeichernUnter();}
         else
            {res = DatenSpeichern(Filename);}
		if (res)
             {geaendert = false;}
		UpdateTitel();
		return res;
		}
		
		/// <summary>
		/// Speichernunter
		/// </summary>
		private bool SpeichernUnter()
		{
	    SaveFileDialog sfd = null;
  		sfd = new SaveFileDialog();
  		sfd.Filter = "Mandelbrot-Dateien (*.frakt)|*.frakt";
  		sfd.AddExtension = true;
  		sfd.DefaultExt = "frakt";
          // A cancelled dialog returns false, which DatenSichern passes on so the calling action
          // stops.
          if (DialogResult.OK != sfd.ShowDialog()) {return false;};  
          bool res = DatenSpeichern(sfd.FileName);
	      	if (res)
	        {
	          Filename = sfd.FileName;
		  	  geaendert = false;
	          UpdateTitel();
	        }
	    return res;
		}
		
		/// <summary>
		/// Bitmapmaterial Laden
		/// </summary>
		private bool Laden()
		{
	    OpenFileDialog sfd = null;
	    // Unsaved changes are dealt with before the open dialog; on Cancel nothing is opened.
	    if(!DatenSichern()) {return false;}
		sfd = new OpenFileDialog();
  		sfd.Filter = "Mandelbrot-Dateien (*.frakt)|*.frakt";
  		sfd.AddExtension = true;
  		sfd.DefaultExt = "frakt";
		if (DialogResult.OK != sfd.ShowDialog()) {return false;};
		if (DatenLaden(sfd.FileName))
	        {
	        Filename = sfd.FileName;
		  	geaendert = false;
	        UpdateTitel();
			return true;
	        }
	        else
	        {
	        // A failed load clears the file name, while values read before the failing line stay
	        // in the controls.
	        Filename = "";
	        return false;
	        }
		}

		
		///<summary>
		///TEIL: Datei-Input/Output
		///</summary>
		
		/// <summary>
		/// Speichern aller Werte und der Farbpalette
		/// </summary>
		private bool DatenSpeichern(string name)
		{
		int i;
		StreamWriter outfile;
		FileStream fs = null;
		outfile = null;
		// Validate runs first, so the file holds the cleaned texts the calculation would use.
		Validate();
	      	try
	        { 
	        fs = new FileStream(name, FileMode.Create, FileAccess.Write); 
	        outfile = new System.IO.StreamWriter(fs);
	        // One key=value line per setting, each ending in " #", so the loader's split at '#'
	        // leaves only the value. Numbers are written as the box texts, in the current
	        // culture's format.
	        outfile.WriteLine("Programm="+Programmname);
	        outfile.WriteLine("Version="+Versioninfo);
	        outfile.WriteLine("#Data");
	        outfile.WriteLine("XM="+XM.Text+" #");
	        outfile.WriteLine("YM="+YM.Text+" #");
	        outfile.WriteLine("SCALE="+SCALE.Text+" #");
	        outfile.WriteLine("LOOP="+LOOPS.Value+" #");
	        outfile.WriteLine("ABORT="+ABORT.Text+" #");
	        outfile.WriteLine("ColorStufen="+ColorStufen.Value+" #");
	        outfile.WriteLine("ColorLoop="+ColorLoop.Value+" #");
	        outfile.WriteLine("ColorShift="+ColorShift.Value+" #");
	        outfile.WriteLine("ColorGamma="+ColorGamma.Value+" #");
	        outfile.WriteLine("xWidth="+xWidth.Text+" #");
	        outfile.WriteLine("yHeight="+yHeight.Text+" #");
	        outfile.WriteLine("#Palette");
		  	for (i=0; i< aCol.Length-1; i++)
		  	  {
		  	  outfile.WriteLine("PalColor="+aCol[i].R+"/"+aCol[i].G+"/"+aCol[i].B+"/"+((double)i/(aCol.Length-1))+"#");
		      }	
	        outfile.WriteLine("#JuliaMenge-Optionen");
	        // Checked is written as True or False, which Convert.ToBoolean reads back.
	        outfile.WriteLine("JuliaButton="+JuliaButton.Checked+" #");
	        outfile.WriteLine("JuliaCRe="+JuliaCRe.Text+" #");
	        outfile.WriteLine("JuliaCIm="+JuliaCIm.Text+" #");
	        outfile.Close();
            return true;
	        } 
	      	catch (Exception ex)
		     {  
		        if(ex is FileNotFoundException)
		        {
		        	MessageBox.Show("Datei :"+name+ " nicht gefunden!");
		        }
		  		else
		        {
		        	MessageBox.Show("Ich konnte die Datei "+name+ " nicht öffnen!");
		        }
				return false;
			 } 		
		}
		
		/// <summary>
		/// Datei Such und DateiLaden Teil
		/// das muss Ich immer machen um Daten rein zu kriegen
		/// </summary>
		private bool DatenLaden(string name)
		{
		string s;
		StreamReader infile;
		infile = null; s = null;
		string[] stringArray;
		string loadcol;
      	try
        { 
        int i=0;
    	FileStream fs = new FileStream(name, FileMode.Open, FileAccess.Read); infile = new StreamReader(fs);
        /*DATEN AUS DEM ARRAY LESEN*/
        while(true)
	        {
			s=infile.ReadLine();
			if(s==null){break;}
			/*Auttrennen von Kommentaren mit # */
			stringArray = s.Split(new char [] {'#'});/*der erste Wert ist der Wert-String*/
			// Each line loses everything after '#' and is then tested against every key by
			// case-sensitive prefix, which keeps "xWidth" and "XM" apart.
			s= "" + stringArray[0];
			s= s.Trim();
	        /* Programmname---------------------------------------------------------- */
	        if (0==s.IndexOf("Programm"))
			{
			extractvalue(s,"Programm","#");
			}
			 /* Version---------------------------------------------------------- */
	        if (0==s.IndexOf("Version"))
			{
			extractvalue(s,"Version","#");
			}
			/* XM---------------------------------------------------------- */
	        if (0==s.IndexOf("XM"))
			{
			XM.Text = extractvalue(s,"XM","#");
			}
			/* YM---------------------------------------------------------- */
	        if (0==s.IndexOf("YM"))
			{
			YM.Text = extractvalue(s,"YM","#");
			}
			/* SCALE---------------------------------------------------------- */
	        if (0==s.IndexOf("SCALE"))
			{
			SCALE.Text = extractvalue(s,"SCALE","#");
			}
			/* LOOP---------------------------------------------------------- */
	        if (0==s.IndexOf("LOOP"))
			{
			// NumericUpDown and TrackBar values outside their designer ranges throw, which ends
			// the load in the catch below. Setting them fires the change handlers, so the callers
			// reset geaendert after a successful load.
			LOOPS.Value = Convert.ToInt32(extractvalue(s,"LOOP","#"));
			}
			/* ABORT---------------------------------------------------------- */
	        if (0==s.IndexOf("ABORT"))
			{
			ABORT.Text = extractvalue(s,"ABORT","#");
			}
			/* ColorStufen---------------------------------------------------------- */
	        if (0==s.IndexOf("ColorStufen"))
			{
			ColorStufen.Value = Convert.ToInt16(extractvalue(s,"ColorStufen","#"));
			DispColStufen.Text = Convert.ToString(ColorStufen.Value);
			}			
			/* ColorLoop---------------------------------------------------------- */
	        if (0==s.IndexOf("ColorLoop"))
			{
			ColorLoop.Value = Convert.ToInt16(extractvalue(s,"ColorLoop","#"));
			DispColLoops.Text = Convert.ToString(ColorLoop.Value/10.0); 
			}
			/* ColorShift---------------------------------------------------------- */
	        if (0==s.IndexOf("ColorShift"))
			{
			ColorShift.Value = Convert.ToInt16(extractvalue(s,"ColorShift","#"));
			}
			/* ColorGamma---------------------------------------------------------- */
	        if (0==s.IndexOf("ColorGamma"))
			{
			ColorGamma.Value = Convert.ToInt16(extractvalue(s,"ColorGamma","#"));
			}
			/* xWidth ---------------------------------------------------------- */
	        if (0==s.IndexOf("xWidth"))
			{
			xWidth.Text = extractvalue(s,"xWidth","#");
			}
			/* yHeight ---------------------------------------------------------- */
	        if (0==s.IndexOf("yHeight"))
			{
			yHeight.Text = extractvalue(s,"yHeight","#");
			}
			/* extract Palettenfarben */
        	if (0==s.IndexOf("PalColor"))
				{
					// The palette is rebuilt as in PaletteLaden: colour read first, reset on the
					// first colour line, and the wrap copy is refreshed after each insertion.
					loadcol = extractvalue(s,"PalColor","#");
					Color newColor = GetColorFromString(loadcol);
					if( i ==0) /*solange abbrechen, bis andere Farben als Palettenfarben übernommen werden sollen*/
					  {
						/*vorher löschen*/
						if(aCol!= null) {aCol = null;}
						/*neu erstellen*/
						aCol = new Color[1];
					  }
				AddPaletteColor((short)i,newColor);
				i++;
				/*Color_Stop 0 nach Farb_Array-Ende kopieren*/
				aCol[aCol.Length-1] = aCol[0];
				}
			/* Julia-Konstanten --------------------------------------------------- */
	        if (0==s.IndexOf("JuliaButton"))
			{
			JuliaButton.Checked = System.Convert.ToBoolean(extractvalue(s,"JuliaButton","#"));
			}
	        if (0==s.IndexOf("JuliaCRe"))
			{
			JuliaCRe.Text = extractvalue(s,"JuliaCRe","#");
			}
	        if (0==s.IndexOf("JuliaCIm"))
			{
			JuliaCIm.Text = extractvalue(s,"JuliaCIm","#");
			}			
	    }/*ende Array zeilenweise auslesen*/
        infile.Close();    
        // Validate copies the loaded texts into the numeric fields; the picture is not calculated
        // here.
        Validate();
        FarbPaletteZeichnen();
 	    return true;
       } 
      	/*Fehlerbehandlung bei Fehler catch(Exception ex) zum fangen aller Exceptions*/
      	catch (Exception ex)
	     {  
        	// A bad line ends the loop before Close, so the file is released here.
        	if(infile != null) {infile.Close();}
	        if(ex is FileNotFoundException)
	        {
	        	MessageBox.Show("Datei "+name+ " nicht gefunden");
	        }
	  		else
	        {
			    MessageBox.Show("Ich konnte die Datei "+name+ " nicht öffnen");
	        }
			return false;
	 	 } 
		}

		/// <summary>
		/// Farbänderungen auf geaendert setzen 
		/// </summary>
		private void OnGeaendert(object sender, System.EventArgs e)
		{
		/*Error_prevention & JuliaMenge*/
		int Step = 10;
		// Shared by the text boxes, the loop spin box and the Julia button. Besides marking the
		// document changed, it keeps JuliaMenge in step with the button, which is the only place
		// the calculation's mode flag is set. The Julia inputs are enabled only while the button
		// is checked.
		geaendert = true;
		UpdateTitel();
		LOOPS.Increment = LOOPS.Value/Step;
		JuliaMenge = JuliaButton.Checked;
		if (JuliaButton.Checked)
		     {
			  JuliaCRe.Enabled = true;
			  JuliaCIm.Enabled = true;
		     }
		     else
		     {
		      JuliaCRe.Enabled = false;
			  JuliaCIm.Enabled = false;
		     }		
		}		
		
		///<summary>
		///TEIL: Bild-Exportieren
		///</summary>
		
		/// <summary>
		/// Export
		/// </summary>
		private void toolStripButtonExport_Click(object sender, System.EventArgs e)
		{
		/*definieren saveFile-Objekt*/
		SaveFileDialog 	saveFileDialog1 = null;
		/*initialisiere saveFile-Objekt*/
		saveFileDialog1 = new SaveFileDialog();
		/*allgemeine Einstellungen des saveFile-Objektes*/
		saveFileDialog1.Filter = "png (*.png)|*.png|jpg (*.jpg)|*.jpg|bmp (*.bmp)|*.bmp";
		// With AddExtension and this filter the name gets a listed extension, and the format
		// follows the extension found in the name. What is saved is pictureBox1.Image, overlays
		// included.
		saveFileDialog1.AddExtension = true;
		saveFileDialog1.DefaultExt = "png";
		/*Das Form darstellen*/
		if (DialogResult.OK == saveFileDialog1.ShowDialog())
		{
          try
          {          
          if (saveFileDialog1.FileName.IndexOf(".png")>0 || saveFileDialog1.FileName.IndexOf(".PNG")>0)  
			 {pictureBox1.Image.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);}
		  if (saveFileDialog1.FileName.IndexOf(".bmp")>0 || saveFileDialog1.FileName.IndexOf(".BMP")>0)  
			 {pictureBox1.Image.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);}
		  if (saveFileDialog1.FileName.IndexOf(".jpg")>0 || saveFileDialog1.FileName.IndexOf(".JPG")>0 || saveFileDialog1.FileName.IndexOf(".jpeg")>0 || saveFileDialog1.FileName.IndexOf(".JPEG")>0)  
			 {pictureBox1.Image.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);}}
		  catch (System.Exception)
              {
              MessageBox.Show("Das Bild konnte nicht in Datei "+saveFileDialog1.FileName+ " gespeichert werden. Möglicherweise existiert die Datei bereits und ist schreibgeschützt. Bitte speichern Sie das Bild unter einem anderen Namen.");
              }		  
		}		
		}

		/// <summary>
		/// ToolStripComboSchriftpos
		/// </summary>
		private void toolStripComboSchriftPos_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		// The font button previews the text and band colours, and the image is drawn again with
		// the new position.
		ToolStripFontLabel.ForeColor = FoVGCol;
		ToolStripFontLabel.BackColor = FoHGCol;
		Darstellung();  
		}

		/// <summary>
		/// ToolStripComboEffekt
		/// </summary>
		private void toolStripComboEffekt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		Darstellung();
		}
		
		/*ToolStript-Template: ertsellt eine Datei, falls diese nicht existiert*/
		private bool LadenTemplate()
		{
		string s;
		bool res;
		s = null;
		res = false;
		     	try
		        { 
		      	/*Auslesen der Signatur-Datei*/
		    	// The signature file holds the overlay template. If it cannot be read, the default
		    	// below is used.
		    	s = File.ReadAllText(SignaturDatei);
        		res = true;
        		}
		      	/*Fehlerbehandlung bei Fehler catch(Exception ex) zum fangen aller Exceptions*/
		      	catch (Exception ex)
			     {  
					// The default template lists every placeholder, and its line breaks become
					// line breaks in the overlay.
					FoTemplate = "Re(c)=[REC] Im(c)=[IMC] Schleifen=[SCHL] " +
					  "MaßStab=[MSTB] Abbruchgröße=[ABBR] Programm=[PROG]" +
					  System.Environment.NewLine +
					  Programmname +
					  "Julia-Konstanten Re(c)=[JREC] Im(c)=[JIMC]" +
					  System.Environment.NewLine +
					  Programmname +" www.fraktal-autor.example";
			        if(ex is FileNotFoundException)
			        {
					try
						{
					   	// Only a missing file is created with the default; after other read errors
					   	// the default is used for this session only.
					   	File.WriteAllText(SignaturDatei, FoTemplate);
					    MessageBox.Show("Datei :"+SignaturDatei+ " nicht gefunden! Die Datei wurde mit Standardwerten erstellt. ");
						}
					catch(System.Exception)
						{
						MessageBox.Show("Ich konnte die Datei "+SignaturDatei+ " nicht erstellen! Es werden Standardwerte verwendet. ");						
						}
			        }
			  		else
			        {
			        MessageBox.Show("Ich konnte die Datei "+SignaturDatei+ " nicht öffnen! Es werden Standardwerte verwendet. ");						
				    }
			  		
				 } 
			if (res == true) {FoTemplate = s;}
		return res;		
		}
		
		/*ToolStript-Template: Speichert die Signatur-Datei*/
		private bool SpeichernTemplate()
		{
		bool res;
		try
		  {
	   	  // Overwrites the template file; if that fails, the edited template stays in memory for
	   	  // this session.
	   	  File.WriteAllText(SignaturDatei, FoTemplate);
		  res = true;
		  }
		catch(System.Exception)
			{
			MessageBox.Show("Speichern: Ich konnte die Datei "+SignaturDatei+ " nicht öffnen!");
			res = false;
			}
		return res;
		}
		
		/*ToolStript-Template: Text der Einblendung bearbeiten*/
		private void ToolStripTemplateButton_Click(object sender, System.EventArgs e)
		{
		TextEditDialog 	te = null;
		te = new TextEditDialog();
		te.Caption = "Template für Texteinblendungen";
		te.EditText = FoTemplate;
		te.HilfeText = "Hilfe zur Eingabe" + System.Environment.NewLine +"Bitte geben Sie oben den Text für die Texteinblendung ein." + System.Environment.NewLine +
		"Mögliche Variablen erhalten Sie durch die [Variablennamen]:" +
		System.Environment.NewLine +" Re(c)->[REC], Im(c)->[IMC] Schleifenanzahl->[SCHL] , "+
		"MaßStab/Vergrößerungsfaktor->[MSTB] , Abbruchgröße->[ABBR] , "+
		"Julia-Konstanten Re(c)=[JREC] Im(c)=[JIMC], "+
		"Programm->[PROG]";
		// On OK the new template is saved to the file and the image is drawn again; Cancel keeps
		// the old template.
		if (te.ShowDialog() == DialogResult.OK)
		{/*hat sich was geändert */
		 FoTemplate = te.EditText;
	     SpeichernTemplate();
	     Darstellung();			
		}

		}
		
		/*ToolStript-Font-Label: Font und Farbe der Einblendung wählen*/
		private void ToolStripFontLabel_Click(object sender, System.EventArgs e)
		{

		FontDialog fd = null;
		fd = new FontDialog();	
		fd.ShowColor = true;
		fd.MinSize = 6;
		fd.MaxSize = 900;
		fd.Font = Fo;
		fd.Color = FoVGCol;
		short helligkeit;
		int soft;
		/* das Ok-Ergebnis */
		if (fd.ShowDialog() == DialogResult.OK)
			{
			Fo = fd.Font;
			FoVGCol = fd.Color;
			}
		else {return;}
		// The band colour follows text brightness: helligkeit is the channel sum 0..765, with 381
		// as the middle. Dark text gets a white band and bright text a black one, with alpha 255
		// minus the distance from the middle divided by 3. Example: white text (765) gives a black
		// band with alpha 255 - 128 = 127.
		helligkeit = (short)(FoVGCol.R + FoVGCol.G + FoVGCol.B);
		soft = 255-Math.Abs(381-helligkeit)/3;
		if (helligkeit < 381)
			{
			FoHGCol = System.Drawing.Color.FromArgb(soft,255,255,255);
			}
		else
			{
			FoHGCol = System.Drawing.Color.FromArgb(soft,0,0,0);
			}
    	ToolStripFontLabel.Font = Fo;
    	// Only the toolbar button is capped at 12 points; Fo keeps the chosen size for the
    	// overlay.
    	if (ToolStripFontLabel.Font.Size > 12){ToolStripFontLabel.Font = new Font(Fo.Name,12,Fo.Style,GraphicsUnit.Point);}
    	ToolStripFontLabel.ForeColor = FoVGCol;
    	ToolStripFontLabel.BackColor = FoHGCol;
		Darstellung();	
		}  
				
		/// <summary>
		/// Info-Dialog  
		/// </summary>
		private void ueberToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		About meinAbout = null;
		meinAbout = new About();
		meinAbout.SetLabels(Programmname,Versioninfo,Lizenz);
		meinAbout.ShowDialog();
		}
		
		/// <summary>
		/// Hilfe-Fenster  
		/// </summary>
		private void hilfeToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
		// The help window is placed 100 pixels left of this form's right edge, 400 pixels wide and
		// as tall as the form.
		int HPosX = this.Right-100;
		/*neues Fenster zeichnen, falls nötig*/
		if(hilfefenster == null) 
		{
		 hilfefenster = new Hilfe();
		 hilfefenster.SetDesktopBounds(HPosX, this.Top, 400, this.Height);
		}
		/*neu zeichnen, falls achon geschlossen*/
		if(!hilfefenster.IsHandleCreated) 
		{  
		 // A closed window has no handle any more, so a new one is made instead of showing the old
		 // object.
		 hilfefenster = new Hilfe();
		 hilfefenster.SetDesktopBounds(HPosX, this.Top, 400, this.Height);
		}
		hilfefenster.Text = "Hilfe zu "+Programmname;
		/*vorbereiten und anzeigen*/
		hilfefenster.Show();
		hilfefenster.setUrl(HilfeDatei);
		hilfefenster.BringToFront();
		}


		private void JuliaButton_Click(object sender, System.EventArgs e)
		{
			// Switching between the two sets resets the centre and scale to the values of a new
			// document; the next calculation uses them.
			XM.Text = "0";
			YM.Text = "0";
			SCALE.Text = "100";
		}

		private void MPtoJC_Click(object sender, System.EventArgs e)
		{
			// Copies the current centre into the Julia constant, so a point found in the
			// Mandelbrot view becomes c for the Julia set.
			JuliaCRe.Text = XM.Text;
			JuliaCIm.Text = YM.Text;
		}

		private void MPtoJC_MouseEnter(object sender, System.EventArgs e)
		{
		Pen myPen = null;
		System.Drawing.Graphics g = null;
		// While the pointer rests on this button, a crosshair is drawn on screen through the
		// middle of the picture box; MouseLeave invalidates the box to remove it.
		g = pictureBox1.CreateGraphics();
		myPen = new Pen(System.Drawing.Color.White);
		myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
		g.DrawLine(myPen, 0, pictureBox1.Height/2, pictureBox1.Width, pictureBox1.Height/2);
		g.DrawLine(myPen, pictureBox1.Width/2, 0, pictureBox1.Width/2, pictureBox1.Height);

		}

		private void MPtoJC_MouseLeave(object sender, System.EventArgs e)
		{
		pictureBox1.Invalidate();
		}
		

		
		private void SchnittMPx_Click(object sender, System.EventArgs e)
		{
		// CheckOnClick is off for this button, so the state is toggled here before drawing again.
		if(SchnittMPx.Checked)
		 {SchnittMPx.Checked = false ;}
		else
		 {SchnittMPx.Checked = true;}
		Darstellung();			
		}
		
		
		/// <summary>
		/// Füllt MyDoc mit dem Bild 
		/// </summary>
		private void FillMyDoc()
		{

		// Rebuilt before each print action, so the page holds the image as it is now, named from
		// the program, Versioninfo and the file.
		MyDoc.RemoveAllPrintContents();
		MyDoc.SetDocumentName(Programmname+" "+Versioninfo+" "+Filename);
		MyDoc.AddPrintImageAndLine(pictureBox1.Image, 1000000f, 2);
		}

	    /// <summary> 
        /// Objekt MyDoc mit der Ausgabe des Bildes füllen
        /// </summary> 
		private void seiteEinrichtenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		FillMyDoc();
		MyDoc.SeiteEinrichtenDialog();	
		}

		private void seitenansichtToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		FillMyDoc();
		MyDoc.SeitenAnsichtDialog();			
		}

		private void druckenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		FillMyDoc();
		DialogResult result = MyDoc.DruckDialog(false);
		// Printing starts only when the print dialog returns OK.
		if(result==DialogResult.OK){MyDoc.Print();}
		}
		
		private void Form1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) 
		{ 
		    string[] dstr = null;
            // Accepts the drop only when the first dropped path contains ".frakt" after its first
            // character.
            if(e.Data.GetDataPresent(DataFormats.FileDrop))
            {
            dstr = ((string[])e.Data.GetData(DataFormats.FileDrop));
            /*Auslesen der DevStudio-Methode zum auslösen des Programms*/
	        if(dstr[0].Length > 0 && dstr[0].LastIndexOf(".frakt")>0) {e.Effect=DragDropEffects.Copy;}
	        else {e.Effect = DragDropEffects.None;}        
            }
            else {e.Effect = DragDropEffects.None;}
		}
		
		private void Form1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) 
		{ 
			string[] dstr = null;

			string[] stringArray;
            if(e.Data.GetDataPresent(DataFormats.FileDrop))
            {
            dstr = ((string[])e.Data.GetData(DataFormats.FileDrop));
            /*Übernahme der Startfileusage aus DevStudio*/
            if(dstr[0].Length > 0 && dstr[0].LastIndexOf(".frakt")>0) 
				{ 
				stringArray = Environment.GetCommandLineArgs() ;
				// Opens the file in a new instance of this program, started from the first
				// command-line argument, with the path quoted so spaces survive. This window is
				// unchanged, and the new one loads without calculating.
				System.Diagnostics.Process.Start( stringArray[0] , "\"" + dstr[0] +"\" ");}
	          }
		}
		
		private void mandel_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) 
		{ 
		    string[] dstr = null;
            if(e.Data.GetDataPresent(DataFormats.FileDrop))
            {
            dstr = ((string[])e.Data.GetData(DataFormats.FileDrop));
            /*Auslesen der DevStudio-Methode zum auslösen des Programms*/
	        if(dstr[0].Length > 0 && dstr[0].LastIndexOf(".frakt")>0) {e.Effect=DragDropEffects.Copy;}
	        else {e.Effect = DragDropEffects.None;}        
            }
            else {e.Effect = DragDropEffects.None;}
		}
		
		private void mandel_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) 
		{ 
			string[] dstr = null;

			string[] stringArray;
            if(e.Data.GetDataPresent(DataFormats.FileDrop))
            {
            dstr = ((string[])e.Data.GetData(DataFormats.FileDrop));
            /*Übernahme der Startfileusage aus DevStudio*/
            if(dstr[0].Length > 0 && dstr[0].LastIndexOf(".frakt")>0) 
				{ 
				stringArray = Environment.GetCommandLineArgs() ;
				// The same as a drop on the form, but the extra "calc" argument makes the new
				// instance calculate after loading.
				System.Diagnostics.Process.Start( stringArray[0] , "\"" + dstr[0] +"\" calc");}
	          }
		}



		#region "Vom Designer generiert"
		protected override void Dispose(bool disposing)
		{
			// Releases the designer components when called with disposing true; base.Dispose then
			// releases the form and its controls.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);		
			}

/// <summary>
/// Komplettes Initialisieren der Form + Variablen
/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBoxColors = new System.Windows.Forms.PictureBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.DispColStufen = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.ColorStufen = new System.Windows.Forms.TrackBar();
			this.label7 = new System.Windows.Forms.Label();
			this.DispColLoops = new System.Windows.Forms.Label();
			this.ColStandard = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.ColorGamma = new System.Windows.Forms.TrackBar();
			this.ColorShift = new System.Windows.Forms.TrackBar();
			this.ColorLoop = new System.Windows.Forms.TrackBar();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.PalSave = new System.Windows.Forms.Button();
			this.PalDelete = new System.Windows.Forms.Button();
			this.test = new System.Windows.Forms.Label();
			this.PalNameTextBox = new System.Windows.Forms.TextBox();
			this.ComboPaletten = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.LOOPS = new System.Windows.Forms.NumericUpDown();
			this.SCALE = new System.Windows.Forms.TextBox();
			this.mandel = new System.Windows.Forms.Button();
			this.ABORT = new System.Windows.Forms.TextBox();
			this.YM = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.XM = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
			this.ZoomIn1 = new System.Windows.Forms.ToolStripButton();
			this.ZoomOut1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
			this.GoLeft1 = new System.Windows.Forms.ToolStripButton();
			this.GoRight1 = new System.Windows.Forms.ToolStripButton();
			this.GoUp1 = new System.Windows.Forms.ToolStripButton();
			this.GoDown1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.SchnittMPx = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.xWidth = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.yHeight = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripButton1Berechnen = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripTemplateButton = new System.Windows.Forms.ToolStripButton();
			this.ToolStripFontLabel = new System.Windows.Forms.ToolStripButton();
			this.toolStripComboSchriftPos = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripComboEffekt = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripBildExport = new System.Windows.Forms.ToolStripButton();
			this.toolStripMenu = new System.Windows.Forms.ToolStrip();
			this.neuToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.öffnenToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.speichernToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.SeiteEinrichtenToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.SeitenansichtToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.druckenToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.hilfeToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.JuliaButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
			this.JuliaCRe = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
			this.JuliaCIm = new System.Windows.Forms.ToolStripTextBox();
			this.MPtoJC = new System.Windows.Forms.ToolStripButton();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxColors)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorStufen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorShift)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorLoop)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LOOPS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.toolStrip2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.toolStripMenu.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			// 
			// toolStripContainer1.BottomToolStripPanel
			// 
			this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
			// 
			// toolStripContainer1.ContentPanel
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(852, 432);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new System.Drawing.Size(852, 554);
			this.toolStripContainer1.TabIndex = 0;
			this.toolStripContainer1.Text = "toolStripContainer1";
			// 
			// toolStripContainer1.TopToolStripPanel
			// 
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip2);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStripMenu);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip3);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 0);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(852, 22);
			this.statusStrip1.TabIndex = 0;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(109, 17);
			this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.panel1.Controls.Add(this.pictureBoxColors);
			this.panel1.Controls.Add(this.groupBox3);
			this.panel1.Location = new System.Drawing.Point(0, 304);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(849, 125);
			this.panel1.TabIndex = 34;
			// 
			// pictureBoxColors
			// 
			this.pictureBoxColors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxColors.Location = new System.Drawing.Point(19, 18);
			this.pictureBoxColors.Name = "pictureBoxColors";
			this.pictureBoxColors.Size = new System.Drawing.Size(240, 40);
			this.pictureBoxColors.TabIndex = 19;
			this.pictureBoxColors.TabStop = false;
			this.pictureBoxColors.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBoxColors.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxColors_MouseClick);
			this.pictureBoxColors.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxColors_MouseMove);
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.DispColStufen);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.ColorStufen);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.DispColLoops);
			this.groupBox3.Controls.Add(this.ColStandard);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.ColorGamma);
			this.groupBox3.Controls.Add(this.ColorShift);
			this.groupBox3.Controls.Add(this.ColorLoop);
			this.groupBox3.Location = new System.Drawing.Point(12, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(828, 110);
			this.groupBox3.TabIndex = 22;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Aktive Farbpalette";
			// 
			// DispColStufen
			// 
			this.DispColStufen.AutoSize = true;
			this.DispColStufen.Location = new System.Drawing.Point(469, 93);
			this.DispColStufen.Name = "DispColStufen";
			this.DispColStufen.Size = new System.Drawing.Size(19, 13);
			this.DispColStufen.TabIndex = 25;
			this.DispColStufen.Text = "25";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(373, 93);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(79, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "Zwischenwerte";
			// 
			// ColorStufen
			// 
			this.ColorStufen.LargeChange = 10;
			this.ColorStufen.Location = new System.Drawing.Point(257, 60);
			this.ColorStufen.Maximum = 255;
			this.ColorStufen.Minimum = 1;
			this.ColorStufen.Name = "ColorStufen";
			this.ColorStufen.Size = new System.Drawing.Size(371, 45);
			this.ColorStufen.TabIndex = 0;
			this.ColorStufen.TickFrequency = 10;
			this.ColorStufen.Value = 25;
			this.ColorStufen.Scroll += new System.EventHandler(this.ColorStufen_Scroll);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(373, 43);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "Palette wiederholen";
			// 
			// DispColLoops
			// 
			this.DispColLoops.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DispColLoops.AutoSize = true;
			this.DispColLoops.Location = new System.Drawing.Point(479, 43);
			this.DispColLoops.Name = "DispColLoops";
			this.DispColLoops.Size = new System.Drawing.Size(13, 13);
			this.DispColLoops.TabIndex = 15;
			this.DispColLoops.Text = "1";
			// 
			// ColStandard
			// 
			this.ColStandard.Location = new System.Drawing.Point(759, 60);
			this.ColStandard.Name = "ColStandard";
			this.ColStandard.Size = new System.Drawing.Size(62, 40);
			this.ColStandard.TabIndex = 4;
			this.ColStandard.Text = "Zurück- setzen";
			this.ColStandard.UseVisualStyleBackColor = true;
			this.ColStandard.Click += new System.EventHandler(this.ColStandard_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(675, 93);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(43, 13);
			this.label8.TabIndex = 23;
			this.label8.Text = "Gamma";
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(78, 93);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(101, 13);
			this.label9.TabIndex = 21;
			this.label9.Text = "Palette verschieben";
			// 
			// ColorGamma
			// 
			this.ColorGamma.LargeChange = 50;
			this.ColorGamma.Location = new System.Drawing.Point(634, 60);
			this.ColorGamma.Maximum = 300;
			this.ColorGamma.Minimum = 10;
			this.ColorGamma.Name = "ColorGamma";
			this.ColorGamma.Size = new System.Drawing.Size(119, 45);
			this.ColorGamma.SmallChange = 5;
			this.ColorGamma.TabIndex = 3;
			this.ColorGamma.TickFrequency = 50;
			this.ColorGamma.Value = 100;
			this.ColorGamma.Scroll += new System.EventHandler(this.ColorGamma_Scroll);
			// 
			// ColorShift
			// 
			this.ColorShift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ColorShift.LargeChange = 10;
			this.ColorShift.Location = new System.Drawing.Point(5, 60);
			this.ColorShift.Maximum = 50;
			this.ColorShift.Minimum = -50;
			this.ColorShift.Name = "ColorShift";
			this.ColorShift.Size = new System.Drawing.Size(242, 45);
			this.ColorShift.TabIndex = 1;
			this.ColorShift.TickFrequency = 10;
			this.ColorShift.Scroll += new System.EventHandler(this.ColorShift_Scroll);
			// 
			// ColorLoop
			// 
			this.ColorLoop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ColorLoop.LargeChange = 10;
			this.ColorLoop.Location = new System.Drawing.Point(257, 10);
			this.ColorLoop.Maximum = 25000;
			this.ColorLoop.Minimum = 1;
			this.ColorLoop.Name = "ColorLoop";
			this.ColorLoop.Size = new System.Drawing.Size(564, 45);
			this.ColorLoop.TabIndex = 2;
			this.ColorLoop.TickFrequency = 1000;
			this.ColorLoop.Value = 10;
			this.ColorLoop.Scroll += new System.EventHandler(this.ColorLoop_Scroll);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer1.Panel1.Controls.Add(this.splitter2);
			this.splitContainer1.Panel1.Controls.Add(this.splitter1);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
			this.splitContainer1.Panel1MinSize = 220;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
			this.splitContainer1.Size = new System.Drawing.Size(852, 301);
			this.splitContainer1.SplitterDistance = 229;
			this.splitContainer1.TabIndex = 0;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(3, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 301);
			this.splitter2.TabIndex = 0;
			this.splitter2.TabStop = false;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 301);
			this.splitter1.TabIndex = 5;
			this.splitter1.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox1.Controls.Add(this.PalSave);
			this.groupBox1.Controls.Add(this.PalDelete);
			this.groupBox1.Controls.Add(this.test);
			this.groupBox1.Controls.Add(this.PalNameTextBox);
			this.groupBox1.Controls.Add(this.ComboPaletten);
			this.groupBox1.Location = new System.Drawing.Point(12, 201);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(208, 89);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Gespeicherte Farbpalette";
			// 
			// PalSave
			// 
			this.PalSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PalSave.Location = new System.Drawing.Point(138, 56);
			this.PalSave.Name = "PalSave";
			this.PalSave.Size = new System.Drawing.Size(64, 20);
			this.PalSave.TabIndex = 3;
			this.PalSave.Text = "Speichern";
			this.PalSave.UseVisualStyleBackColor = true;
			this.PalSave.Click += new System.EventHandler(this.PalSave_Click);
			// 
			// PalDelete
			// 
			this.PalDelete.Location = new System.Drawing.Point(138, 16);
			this.PalDelete.Name = "PalDelete";
			this.PalDelete.Size = new System.Drawing.Size(64, 21);
			this.PalDelete.TabIndex = 1;
			this.PalDelete.Text = "Löschen";
			this.PalDelete.UseVisualStyleBackColor = true;
			this.PalDelete.Click += new System.EventHandler(this.PalDelete_Click);
			// 
			// test
			// 
			this.test.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.test.AutoSize = true;
			this.test.Location = new System.Drawing.Point(5, 41);
			this.test.Name = "test";
			this.test.Size = new System.Drawing.Size(158, 13);
			this.test.TabIndex = 19;
			this.test.Text = "Aktive Farbpalette speichern als";
			// 
			// PalNameTextBox
			// 
			this.PalNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PalNameTextBox.Location = new System.Drawing.Point(7, 57);
			this.PalNameTextBox.Name = "PalNameTextBox";
			this.PalNameTextBox.Size = new System.Drawing.Size(123, 20);
			this.PalNameTextBox.TabIndex = 2;
			// 
			// ComboPaletten
			// 
			this.ComboPaletten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ComboPaletten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboPaletten.FormattingEnabled = true;
			this.ComboPaletten.Location = new System.Drawing.Point(7, 16);
			this.ComboPaletten.Name = "ComboPaletten";
			this.ComboPaletten.Size = new System.Drawing.Size(123, 21);
			this.ComboPaletten.TabIndex = 0;
			this.ComboPaletten.SelectedIndexChanged += new System.EventHandler(this.ComboPaletten_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.LOOPS);
			this.groupBox2.Controls.Add(this.SCALE);
			this.groupBox2.Controls.Add(this.mandel);
			this.groupBox2.Controls.Add(this.ABORT);
			this.groupBox2.Controls.Add(this.YM);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.XM);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Location = new System.Drawing.Point(12, 9);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(208, 200);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Berechnung";
			// 
			// LOOPS
			// 
			this.LOOPS.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.LOOPS.Location = new System.Drawing.Point(59, 108);
			this.LOOPS.Maximum = new decimal(new int[] {
            500000,
            0,
            0,
            0});
			this.LOOPS.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.LOOPS.Name = "LOOPS";
			this.LOOPS.Size = new System.Drawing.Size(142, 20);
			this.LOOPS.TabIndex = 4;
			this.LOOPS.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.LOOPS.ValueChanged += new System.EventHandler(this.OnGeaendert);
			this.LOOPS.Leave += new System.EventHandler(this.OnControlCalcNew);
			// 
			// SCALE
			// 
			this.SCALE.Location = new System.Drawing.Point(59, 84);
			this.SCALE.Name = "SCALE";
			this.SCALE.Size = new System.Drawing.Size(142, 20);
			this.SCALE.TabIndex = 3;
			this.SCALE.Text = "100";
			this.SCALE.TextChanged += new System.EventHandler(this.OnGeaendert);
			this.SCALE.Leave += new System.EventHandler(this.OnControlCalcNew);
			// 
			// mandel
			// 
			this.mandel.AllowDrop = true;
			this.mandel.Location = new System.Drawing.Point(5, 162);
			this.mandel.Name = "mandel";
			this.mandel.Size = new System.Drawing.Size(196, 30);
			this.mandel.TabIndex = 6;
			this.mandel.Text = "Berechnen";
			this.mandel.UseVisualStyleBackColor = true;
			this.mandel.Click += new System.EventHandler(this.mandelbrotToolStripMenuItem_Click);
			this.mandel.DragDrop += new System.Windows.Forms.DragEventHandler(this.mandel_DragDrop);
			this.mandel.DragEnter += new System.Windows.Forms.DragEventHandler(this.mandel_DragEnter);
			// 
			// ABORT
			// 
			this.ABORT.Location = new System.Drawing.Point(144, 134);
			this.ABORT.Name = "ABORT";
			this.ABORT.Size = new System.Drawing.Size(57, 20);
			this.ABORT.TabIndex = 5;
			this.ABORT.Text = "4";
			this.ABORT.TextChanged += new System.EventHandler(this.OnGeaendert);
			this.ABORT.Leave += new System.EventHandler(this.OnControlCalcNew);
			// 
			// YM
			// 
			this.YM.Location = new System.Drawing.Point(38, 60);
			this.YM.Name = "YM";
			this.YM.Size = new System.Drawing.Size(163, 20);
			this.YM.TabIndex = 2;
			this.YM.Text = "0";
			this.YM.TextChanged += new System.EventHandler(this.OnGeaendert);
			this.YM.Leave += new System.EventHandler(this.OnControlCalcNew);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(127, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Bildmitte  Re()=X  Im(c)=Y";
			// 
			// XM
			// 
			this.XM.Location = new System.Drawing.Point(38, 36);
			this.XM.Name = "XM";
			this.XM.Size = new System.Drawing.Size(163, 20);
			this.XM.TabIndex = 1;
			this.XM.Text = "0";
			this.XM.TextChanged += new System.EventHandler(this.OnGeaendert);
			this.XM.Leave += new System.EventHandler(this.OnControlCalcNew);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 110);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Schleifen";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(4, 137);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(74, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Abbruchgröße";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(4, 38);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Re(c)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(4, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(30, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Im(c)";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(4, 87);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(48, 13);
			this.label5.TabIndex = 10;
			this.label5.Text = "Maßstab";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(619, 301);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
			// 
			// toolStrip2
			// 
			this.toolStrip2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel12,
            this.ZoomIn1,
            this.ZoomOut1,
            this.toolStripSeparator4,
            this.toolStripLabel13,
            this.GoLeft1,
            this.GoRight1,
            this.GoUp1,
            this.GoDown1,
            this.toolStripSeparator5,
            this.SchnittMPx});
			this.toolStrip2.Location = new System.Drawing.Point(3, 0);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(340, 25);
			this.toolStrip2.TabIndex = 2;
			// 
			// toolStripLabel12
			// 
			this.toolStripLabel12.Name = "toolStripLabel12";
			this.toolStripLabel12.Size = new System.Drawing.Size(37, 22);
			this.toolStripLabel12.Text = "Zoom:";
			this.toolStripLabel12.ToolTipText = "Sie sehen den neuen Ausschnitt nach \"Berechnen\"";
			// 
			// ZoomIn1
			// 
			this.ZoomIn1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ZoomIn1.Image = ((System.Drawing.Image)(resources.GetObject("ZoomIn1.Image")));
			this.ZoomIn1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ZoomIn1.Name = "ZoomIn1";
			this.ZoomIn1.Size = new System.Drawing.Size(30, 22);
			this.ZoomIn1.Text = "< >";
			this.ZoomIn1.ToolTipText = "Hineinzoomen->Vergrößern";
			this.ZoomIn1.Click += new System.EventHandler(this.ZoomIn_Click);
			// 
			// ZoomOut1
			// 
			this.ZoomOut1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ZoomOut1.Image = ((System.Drawing.Image)(resources.GetObject("ZoomOut1.Image")));
			this.ZoomOut1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ZoomOut1.Name = "ZoomOut1";
			this.ZoomOut1.Size = new System.Drawing.Size(30, 22);
			this.ZoomOut1.Text = "> <";
			this.ZoomOut1.ToolTipText = "Herauszoomen";
			this.ZoomOut1.Click += new System.EventHandler(this.ZoomOut_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripLabel13
			// 
			this.toolStripLabel13.Name = "toolStripLabel13";
			this.toolStripLabel13.Size = new System.Drawing.Size(83, 22);
			this.toolStripLabel13.Text = "Ausschnitt nach";
			this.toolStripLabel13.ToolTipText = "Sie sehen den neuen Ausschnitt nach \"Berechnen\"";
			// 
			// GoLeft1
			// 
			this.GoLeft1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.GoLeft1.Image = ((System.Drawing.Image)(resources.GetObject("GoLeft1.Image")));
			this.GoLeft1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.GoLeft1.Name = "GoLeft1";
			this.GoLeft1.Size = new System.Drawing.Size(23, 22);
			this.GoLeft1.Text = "<";
			this.GoLeft1.ToolTipText = "Ausschnitt nach links bewegen";
			this.GoLeft1.Click += new System.EventHandler(this.GoLeft_Click);
			// 
			// GoRight1
			// 
			this.GoRight1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.GoRight1.Image = ((System.Drawing.Image)(resources.GetObject("GoRight1.Image")));
			this.GoRight1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.GoRight1.Name = "GoRight1";
			this.GoRight1.Size = new System.Drawing.Size(23, 22);
			this.GoRight1.Text = ">";
			this.GoRight1.ToolTipText = "Ausschnitt nach rechts bewegen";
			this.GoRight1.Click += new System.EventHandler(this.GoRight_Click);
			// 
			// GoUp1
			// 
			this.GoUp1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.GoUp1.Image = ((System.Drawing.Image)(resources.GetObject("GoUp1.Image")));
			this.GoUp1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.GoUp1.Name = "GoUp1";
			this.GoUp1.Size = new System.Drawing.Size(23, 22);
			this.GoUp1.Text = "^";
			this.GoUp1.ToolTipText = "Ausschnitt nach oben bewegen";
			this.GoUp1.Click += new System.EventHandler(this.GoUp_Click);
			// 
			// GoDown1
			// 
			this.GoDown1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.GoDown1.Image = ((System.Drawing.Image)(resources.GetObject("GoDown1.Image")));
			this.GoDown1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.GoDown1.Name = "GoDown1";
			this.GoDown1.Size = new System.Drawing.Size(23, 22);
			this.GoDown1.Text = "v";
			this.GoDown1.ToolTipText = "Ausschnitt nach unten bewegen";
			this.GoDown1.Click += new System.EventHandler(this.GoDown_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// SchnittMPx
			// 
			this.SchnittMPx.CheckOnClick = false;
			this.SchnittMPx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SchnittMPx.Image = ((System.Drawing.Image)(resources.GetObject("SchnittMPx.Image")));
			this.SchnittMPx.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SchnittMPx.Name = "SchnittMPx";
			this.SchnittMPx.Size = new System.Drawing.Size(44, 22);
			this.SchnittMPx.Text = "Schnitt";
			this.SchnittMPx.ToolTipText = "Zeichnet einen Horizontalschnitt durch den Bildmittelpunkt";
			this.SchnittMPx.Click += new System.EventHandler(this.SchnittMPx_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.xWidth,
            this.toolStripLabel2,
            this.yHeight,
            this.toolStripButton1Berechnen,
            this.toolStripSeparator1,
            this.ToolStripTemplateButton,
            this.ToolStripFontLabel,
            this.toolStripComboSchriftPos,
            this.toolStripComboEffekt,
            this.toolStripSeparator3,
            this.toolStripBildExport});
			this.toolStrip1.Location = new System.Drawing.Point(3, 25);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(561, 25);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(23, 22);
			this.toolStripLabel3.Text = "Bild";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(19, 22);
			this.toolStripLabel1.Text = "BX";
			this.toolStripLabel1.ToolTipText = "Bildgröße des errechneten Bildes";
			// 
			// xWidth
			// 
			this.xWidth.Name = "xWidth";
			this.xWidth.Size = new System.Drawing.Size(51, 25);
			this.xWidth.Text = "450";
			this.xWidth.ToolTipText = "Bildbreite X in Pixel";
			this.xWidth.Leave += new System.EventHandler(this.OnControlCalcNew);
			this.xWidth.TextChanged += new System.EventHandler(this.OnGeaendert);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(20, 22);
			this.toolStripLabel2.Text = "HY";
			// 
			// yHeight
			// 
			this.yHeight.Name = "yHeight";
			this.yHeight.Size = new System.Drawing.Size(51, 25);
			this.yHeight.Text = "300";
			this.yHeight.ToolTipText = "Bildhöhe Y in Pixel";
			this.yHeight.Leave += new System.EventHandler(this.OnControlCalcNew);
			this.yHeight.TextChanged += new System.EventHandler(this.OnGeaendert);
			// 
			// toolStripButton1Berechnen
			// 
			this.toolStripButton1Berechnen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton1Berechnen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1Berechnen.Image")));
			this.toolStripButton1Berechnen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1Berechnen.Name = "toolStripButton1Berechnen";
			this.toolStripButton1Berechnen.Size = new System.Drawing.Size(25, 22);
			this.toolStripButton1Berechnen.Text = "OK";
			this.toolStripButton1Berechnen.ToolTipText = "Mit diesen Abmessungen neu berechnen";
			this.toolStripButton1Berechnen.Click += new System.EventHandler(this.mandelbrotToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// ToolStripTemplateButton
			// 
			this.ToolStripTemplateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ToolStripTemplateButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripTemplateButton.Image")));
			this.ToolStripTemplateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripTemplateButton.Name = "ToolStripTemplateButton";
			this.ToolStripTemplateButton.Size = new System.Drawing.Size(33, 22);
			this.ToolStripTemplateButton.Text = "Text";
			this.ToolStripTemplateButton.ToolTipText = "Text der Einblendung";
			this.ToolStripTemplateButton.Click += new System.EventHandler(this.ToolStripTemplateButton_Click);
			// 
			// ToolStripFontLabel
			// 
			this.ToolStripFontLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ToolStripFontLabel.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripFontLabel.Image")));
			this.ToolStripFontLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolStripFontLabel.Name = "ToolStripFontLabel";
			this.ToolStripFontLabel.Size = new System.Drawing.Size(33, 22);
			this.ToolStripFontLabel.Text = "Font";
			this.ToolStripFontLabel.ToolTipText = "Font und Farbe der Einblendung";
			this.ToolStripFontLabel.Click += new System.EventHandler(this.ToolStripFontLabel_Click);
			// 
			// toolStripComboSchriftPos
			// 
			this.toolStripComboSchriftPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripComboSchriftPos.Items.AddRange(new object[] {
            "Keine",
            "Oben",
            "Mitte",
            "Unten"});
			this.toolStripComboSchriftPos.Name = "toolStripComboSchriftPos";
			this.toolStripComboSchriftPos.Size = new System.Drawing.Size(75, 25);
			this.toolStripComboSchriftPos.ToolTipText = "Ob / wo wird der Text ins Bild eingeblendet ?";
			this.toolStripComboSchriftPos.SelectedIndexChanged += new System.EventHandler(this.toolStripComboSchriftPos_SelectedIndexChanged);
			// 
			// toolStripComboEffekt
			// 
			this.toolStripComboEffekt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripComboEffekt.Items.AddRange(new object[] {
            "Schrift ohne Band",
            "Schrift mit tranparentem Band",
            "Transparente Schrift",
            "Fraktalschrift ausgestanzt",
            "Fraktalschrift/eingefärbter HG",
            "Fraktalschrift/abgedunkelter HG",
            "Fraktalschrift Farbrotation 1",
            "Fraktalschrift Farbrotation 2"});
			this.toolStripComboEffekt.Name = "toolStripComboEffekt";
			this.toolStripComboEffekt.Size = new System.Drawing.Size(150, 25);
			this.toolStripComboEffekt.SelectedIndexChanged += new System.EventHandler(this.toolStripComboEffekt_SelectedIndexChanged);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripBildExport
			// 
			this.toolStripBildExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripBildExport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBildExport.Image")));
			this.toolStripBildExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBildExport.Name = "toolStripBildExport";
			this.toolStripBildExport.Size = new System.Drawing.Size(43, 22);
			this.toolStripBildExport.Text = "Export";
			this.toolStripBildExport.ToolTipText = "Als Bilddatei speichern";
			this.toolStripBildExport.Click += new System.EventHandler(this.toolStripButtonExport_Click);
			// 
			// toolStripMenu
			// 
			this.toolStripMenu.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripButton,
            this.öffnenToolStripButton,
            this.toolStripButton1,
            this.speichernToolStripButton,
            this.SeiteEinrichtenToolStripButton,
            this.SeitenansichtToolStripButton,
            this.druckenToolStripButton,
            this.toolStripSeparator,
            this.hilfeToolStripButton,
            this.toolStripButton2,
            this.toolStripProgressBar1});
			this.toolStripMenu.Location = new System.Drawing.Point(3, 50);
			this.toolStripMenu.Name = "toolStripMenu";
			this.toolStripMenu.Size = new System.Drawing.Size(327, 25);
			this.toolStripMenu.TabIndex = 1;
			// 
			// neuToolStripButton
			// 
			this.neuToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.neuToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("neuToolStripButton.Image")));
			this.neuToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.neuToolStripButton.Name = "neuToolStripButton";
			this.neuToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.neuToolStripButton.Text = "Neu";
			this.neuToolStripButton.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
			// 
			// öffnenToolStripButton
			// 
			this.öffnenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.öffnenToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("öffnenToolStripButton.Image")));
			this.öffnenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.öffnenToolStripButton.Name = "öffnenToolStripButton";
			this.öffnenToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.öffnenToolStripButton.Text = "Ö&ffnen";
			this.öffnenToolStripButton.Click += new System.EventHandler(this.oeffnenToolStripMenuItem_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "&Speichern";
			this.toolStripButton1.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
			// 
			// speichernToolStripButton
			// 
			this.speichernToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.speichernToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("speichernToolStripButton.Image")));
			this.speichernToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.speichernToolStripButton.Name = "speichernToolStripButton";
			this.speichernToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.speichernToolStripButton.Text = "&Speichern";
			this.speichernToolStripButton.ToolTipText = "Speichern unter ...";
			this.speichernToolStripButton.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
			// 
			// SeiteEinrichtenToolStripButton
			// 
			this.SeiteEinrichtenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SeiteEinrichtenToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SeiteEinrichtenToolStripButton.Image")));
			this.SeiteEinrichtenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SeiteEinrichtenToolStripButton.Name = "SeiteEinrichtenToolStripButton";
			this.SeiteEinrichtenToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.SeiteEinrichtenToolStripButton.Text = "Seite &einrichten";
			this.SeiteEinrichtenToolStripButton.Click += new System.EventHandler(this.seiteEinrichtenToolStripMenuItem_Click);
			// 
			// SeitenansichtToolStripButton
			// 
			this.SeitenansichtToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SeitenansichtToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SeitenansichtToolStripButton.Image")));
			this.SeitenansichtToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SeitenansichtToolStripButton.Name = "SeitenansichtToolStripButton";
			this.SeitenansichtToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.SeitenansichtToolStripButton.Text = "&Seitenansicht";
			this.SeitenansichtToolStripButton.Click += new System.EventHandler(this.seitenansichtToolStripMenuItem_Click);
			// 
			// druckenToolStripButton
			// 
			this.druckenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.druckenToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("druckenToolStripButton.Image")));
			this.druckenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.druckenToolStripButton.Name = "druckenToolStripButton";
			this.druckenToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.druckenToolStripButton.Text = "&Drucken";
			this.druckenToolStripButton.Click += new System.EventHandler(this.druckenToolStripMenuItem_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// hilfeToolStripButton
			// 
			this.hilfeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.hilfeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("hilfeToolStripButton.Image")));
			this.hilfeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.hilfeToolStripButton.Name = "hilfeToolStripButton";
			this.hilfeToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.hilfeToolStripButton.Text = "Hi&lfe";
			this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripMenuItem1_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.ToolTipText = "Info Über ...";
			this.toolStripButton2.Click += new System.EventHandler(this.ueberToolStripMenuItem_Click);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
			// 
			// toolStrip3
			// 
			this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.JuliaButton,
            this.toolStripLabel5,
            this.JuliaCRe,
            this.toolStripLabel6,
            this.JuliaCIm,
            this.MPtoJC});
			this.toolStrip3.Location = new System.Drawing.Point(3, 75);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new System.Drawing.Size(346, 25);
			this.toolStrip3.TabIndex = 4;
			// 
			// JuliaButton
			// 
			this.JuliaButton.CheckOnClick = true;
			this.JuliaButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.JuliaButton.Image = ((System.Drawing.Image)(resources.GetObject("JuliaButton.Image")));
			this.JuliaButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.JuliaButton.Name = "JuliaButton";
			this.JuliaButton.Size = new System.Drawing.Size(32, 22);
			this.JuliaButton.Text = "Julia";
			this.JuliaButton.ToolTipText = "Julia-Menge anzeigen";
			this.JuliaButton.CheckedChanged += new System.EventHandler(this.OnGeaendert);
			this.JuliaButton.Click += new System.EventHandler(this.JuliaButton_Click);
			// 
			// toolStripLabel5
			// 
			this.toolStripLabel5.Name = "toolStripLabel5";
			this.toolStripLabel5.Size = new System.Drawing.Size(33, 22);
			this.toolStripLabel5.Text = "Re(c)";
			// 
			// JuliaCRe
			// 
			this.JuliaCRe.Name = "JuliaCRe";
			this.JuliaCRe.Size = new System.Drawing.Size(100, 25);
			this.JuliaCRe.Text = "-0,8";
			this.JuliaCRe.Leave += new System.EventHandler(this.OnControlCalcNew);
			this.JuliaCRe.TextChanged += new System.EventHandler(this.OnGeaendert);
			// 
			// toolStripLabel6
			// 
			this.toolStripLabel6.Name = "toolStripLabel6";
			this.toolStripLabel6.Size = new System.Drawing.Size(32, 22);
			this.toolStripLabel6.Text = "Im(c)";
			// 
			// JuliaCIm
			// 
			this.JuliaCIm.Name = "JuliaCIm";
			this.JuliaCIm.Size = new System.Drawing.Size(100, 25);
			this.JuliaCIm.Text = "0,0";
			this.JuliaCIm.Leave += new System.EventHandler(this.OnControlCalcNew);
			this.JuliaCIm.TextChanged += new System.EventHandler(this.OnGeaendert);
			// 
			// MPtoJC
			// 
			this.MPtoJC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.MPtoJC.Image = ((System.Drawing.Image)(resources.GetObject("MPtoJC.Image")));
			this.MPtoJC.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MPtoJC.Name = "MPtoJC";
			this.MPtoJC.Size = new System.Drawing.Size(33, 22);
			this.MPtoJC.Text = "<MP";
			this.MPtoJC.ToolTipText = "Aktuelle Koordinaten Re(c) und Im(c) als Julia-Konstanten verwenden";
			this.MPtoJC.MouseLeave += new System.EventHandler(this.MPtoJC_MouseLeave);
			this.MPtoJC.MouseEnter += new System.EventHandler(this.MPtoJC_MouseEnter);
			this.MPtoJC.Click += new System.EventHandler(this.MPtoJC_Click);
			// 
			// colorDialog1
			// 
			this.colorDialog1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.colorDialog1.FullOpen = true;
			// 
			// Form1
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(852, 554);
			this.Controls.Add(this.toolStripContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(860, 583);
			this.Name = "Form1";
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxColors)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ColorStufen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorShift)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ColorLoop)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LOOPS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStripMenu.ResumeLayout(false);
			this.toolStripMenu.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.ResumeLayout(false);

		}
#endregion		

	}
}
