/*
 * Runs every test of this assembly in-process on the STA main thread with no worker threads, so
 * the test windows and the timer-answered modal dialogs belong to the thread that runs the tests.
 * After the run it walks the result tree, prints each failure with its stack trace, and returns 1
 * if anything failed.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework.Api;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;

namespace MandelTests
{
	/* Testlauf im eigenen Prozess: alle Tests auf dem STA-Hauptthread, jede Fehlermeldung, dann "N passed, N failed" */
	public static class Programm
	{
		[STAThread]
		public static int Main()
		{
			NUnitTestAssemblyRunner runner = new NUnitTestAssemblyRunner(new DefaultTestAssemblyBuilder());
			Dictionary<string, object> einstellungen = new Dictionary<string, object>();
			einstellungen["RunOnMainThread"] = true;
			einstellungen["NumberOfTestWorkers"] = 0;
			runner.Load(typeof(Programm).Assembly, einstellungen);
			ITestResult ergebnis = runner.Run(TestListener.NULL, TestFilter.Empty);
			int bestanden = 0, fehler = 0;
			Auswerten(ergebnis, ref bestanden, ref fehler);
			Console.WriteLine(bestanden + " passed, " + fehler + " failed");
			return fehler == 0 ? 0 : 1;
		}

		private static void Auswerten(ITestResult r, ref int bestanden, ref int fehler)
		{
			if (r.HasChildren)
			{
				foreach (ITestResult kind in r.Children)
					Auswerten(kind, ref bestanden, ref fehler);
				return;
			}
			// Only leaf results are counted, and any status other than Passed, such as skipped or
			// inconclusive, counts as a failure.
			if (r.ResultState.Status == NUnit.Framework.Interfaces.TestStatus.Passed)
				bestanden++;
			else
			{
				fehler++;
				Console.WriteLine("FEHLER " + r.FullName + ": " + r.Message);
				if (!string.IsNullOrEmpty(r.StackTrace)) Console.WriteLine(r.StackTrace);
			}
		}
	}
}
