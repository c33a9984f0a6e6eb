using System;
using System.Diagnostics;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
	/// <summary>
	/// Starts the PowerMeter41 stand-in on its default port, 5025, which PowerMeter41UnitTest
	/// names, before the first test, and stops it after the last.
	/// </summary>
	[TestClass]
	public class StandIn
	{
		private static Process process;

		[AssemblyInitialize]
		public static void Start(TestContext context)
		{
			var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "PowerMeter41.dll") + "\"") { RedirectStandardOutput = true };
			process = Process.Start(start);
			// The stand-in prints one line once it listens.
			process.StandardOutput.ReadLine();
		}

		[AssemblyCleanup]
		public static void Stop()
		{
			process.Kill();
		}
	}
}
