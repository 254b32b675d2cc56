using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using mandel;

namespace MandelTests
{
	/* Gemeinsame Hilfen der Tests: Formular anlegen und schliessen, private Teile erreichen, modale Dialoge beantworten */
	public static class Hilfen
	{
		const BindingFlags Alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/* ein gezeigtes Hauptfenster; die Meldung einer fehlenden Signatur.txt wird bestaetigt */
		public static Form1 NeuesFenster()
		{
			Timer t = Antworte(f => f.DialogResult = DialogResult.OK);
			Form1 form = new Form1();
			t.Dispose();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static void Schliessen(Form1 form)
		{
			form.geaendert = false;
			form.Close();
			form.Dispose();
			Application.DoEvents();
		}

		public static T Feld<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, Alle).GetValue(o);
		}

		public static object Rufe(object o, string name, params object[] args)
		{
			try
			{
				return o.GetType().GetMethod(name, Alle).Invoke(o, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/* beantwortet den naechsten modalen Dialog, der sich oeffnet */
		public static Timer Antworte(Action<Form> antwort)
		{
			List<Form> vorher = new List<Form>();
			foreach (Form f in Application.OpenForms) vorher.Add(f);
			Timer t = new Timer();
			t.Interval = 100;
			t.Tick += delegate
			{
				List<Form> offen = new List<Form>();
				foreach (Form f in Application.OpenForms) offen.Add(f);
				foreach (Form f in offen)
				{
					if (vorher.Contains(f) || !f.Visible || !f.Modal) continue;
					t.Stop();
					antwort(f);
					return;
				}
			};
			t.Start();
			return t;
		}

		/* alle Controls (auch verschachtelte) eines Formulars */
		public static List<Control> Controls(Control c)
		{
			List<Control> liste = new List<Control>();
			foreach (Control k in c.Controls) { liste.Add(k); liste.AddRange(Controls(k)); }
			return liste;
		}

		/* Pruefsumme der Pixel eines Bildes */
		public static long Pixel(Bitmap b)
		{
			long summe = 0;
			for (int x = 0; x < b.Width; x++)
				for (int y = 0; y < b.Height; y++)
					summe = summe * 31 + b.GetPixel(x, y).ToArgb();
			return summe;
		}
	}
}
