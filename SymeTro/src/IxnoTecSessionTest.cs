/*
 * Exercises Initialize and the status checks against the instrument reached through the logical
 * name PowerMeter41UnitTest. Tests that alter the instrument's state undo it with a reset, and
 * each test closes the sessions it opened.
 */
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
	/// <summary>
	/// The session's own rules: how Initialize finds, opens and identifies the instrument, how it
	/// reads the option string, and how QueryInstrumentStatus raises the instrument's errors.
	/// </summary>
	[TestClass]
	public class IxnoTecSessionTest
	{
		private const string Resource = "PowerMeter41UnitTest";

		[TestMethod]
		public void UnknownLogicalNameIsRefused()
		{
			IxnoTec driver = new IxnoTecClass();
			Assert.ThrowsExactly<COMException>(() => driver.Initialize("NoSuchPowerMeter", false, false, ""));
			Assert.IsFalse(driver.Initialized);
		}

		[TestMethod]
		public void AddressWhereNothingAnswersIsRefused()
		{
			IxnoTec driver = new IxnoTecClass();
			Assert.ThrowsExactly<COMException>(() => driver.Initialize("TCPIP0::127.0.0.1::1::SOCKET", false, false, ""));
			Assert.IsFalse(driver.Initialized);
		}

		[TestMethod]
		public void IdQueryRefusesAnotherModel()
		{
			IxnoTec driver = new IxnoTecClass();
			driver.Initialize(Resource, false, false, "");
			try
			{
				// Changes what *IDN? answers, so a second session with an ID query sees another
				// model; the reset in finally brings the identity back.
				driver.System.WriteString("*IDN FENVIRIX,PowerMeter42,0,1.0");
				IxnoTec other = new IxnoTecClass();
				COMException refusal = Assert.ThrowsExactly<COMException>(() => other.Initialize(Resource, true, false, ""));
				StringAssert.Contains(refusal.Message, "PowerMeter42");
				Assert.IsFalse(other.Initialized);
			}
			finally
			{
				driver.Utility.Reset();
				driver.Close();
			}
		}

		[TestMethod]
		public void DriverSetupTakesTheRestOfTheOptionString()
		{
			IxnoTec driver = new IxnoTecClass();
			// Only Cache=false comes before DriverSetup, so it is the one option parsed;
			// everything after DriverSetup= is kept, trimmed.
			driver.Initialize(Resource, false, false, "Cache=false, DriverSetup= Model=CyPowerMeter, Trace=false");
			Assert.AreEqual("Model=CyPowerMeter, Trace=false", driver.DriverOperation.DriverSetup);
			Assert.IsFalse(driver.DriverOperation.Cache);
			driver.Close();
		}

		[TestMethod]
		public void InstrumentErrorIsRaisedOnlyWithQueryInstrumentStatus()
		{
			IxnoTec driver = new IxnoTecClass();
			driver.Initialize(Resource, false, false, "QueryInstrStatus=false");
			// Raw WriteString skips the status check, so the unknown header leaves an error
			// queued; the next write, with checking off, does not throw.
			driver.System.WriteString("NO:SUCH:HEADER 1");
			driver.Trigger.Level = 0;

			driver.DriverOperation.QueryInstrumentStatus = true;
			// With checking on, the check after this write reads that queued error, and the later
			// ErrorQuery finds the queue empty.
			COMException error = Assert.ThrowsExactly<COMException>(() => { driver.Trigger.Level = 0; });
			StringAssert.Contains(error.Message, "Undefined header");

			int code = -1;
			string message = "";
			driver.Utility.ErrorQuery(ref code, ref message);
			Assert.AreEqual(0, code);
			driver.Close();
		}
	}
}
