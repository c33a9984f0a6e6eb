/*
 * Loads the console application's assembly and invokes its entry point in-process, with output
 * captured, input empty and the working directory moved to a fresh temporary folder. The tests
 * then check the printed text and the dump files written there. Run restores the directory and
 * Console.Out in finally, even when Main throws.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
	/// <summary>
	/// Runs the console program's Main, as a user runs it, against the instrument behind the
	/// unit-test logical name, in a folder of its own for the screen dumps it writes.
	/// </summary>
	[TestClass]
	public class CyPowerMeterConsoleTest
	{
		private static string Run(string resource, string folder)
		{
			TextWriter console = Console.Out;
			var output = new StringWriter();
			string directory = Environment.CurrentDirectory;
			try
			{
				Console.SetOut(output);
				// Empty input makes a ReadLine on Console.In return null at once instead of
				// waiting.
				Console.SetIn(new StringReader(""));
				Environment.CurrentDirectory = folder;
				// The resource string becomes the single command-line argument, wrapped in the
				// object[] that Invoke expects.
				Assembly.Load("CyPowerMeterCsConsoleApplication").EntryPoint.Invoke(null, new object[] { new[] { resource } });
			}
			finally
			{
				Environment.CurrentDirectory = directory;
				Console.SetOut(console);
			}
			return output.ToString();
		}

		[TestMethod]
		public void MainRunsTheWholeSession()
		{
			string folder = Directory.CreateTempSubdirectory().FullName;
			string output = Run("PowerMeter41UnitTest", folder);

			StringAssert.Contains(output, "InstrumentModel: PowerMeter41");
			StringAssert.Contains(output, "Status.Register: 0,32767");
			StringAssert.Contains(output, "ErrorQuery: 0, No error");
			Assert.IsFalse(output.Contains("Exception Error"), output);
			// Only file signatures are checked: BM for the BMP dump and the PNG magic bytes for
			// the PNG one.
			CollectionAssert.AreEqual(new byte[] { (byte)'B', (byte)'M' }, File.ReadAllBytes(Path.Combine(folder, "dump.bmp"))[..2]);
			CollectionAssert.AreEqual(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(Path.Combine(folder, "dump.png"))[..4]);
		}

		[TestMethod]
		public void MainReportsAnInstrumentThatDoesNotAnswer()
		{
			string output = Run("TCPIP0::127.0.0.1::1::SOCKET", Directory.CreateTempSubdirectory().FullName);

			StringAssert.Contains(output, "Exception Error");
			StringAssert.Contains(output, "Done");
			Assert.IsFalse(output.Contains("InstrumentModel"), output);
		}
	}
}
