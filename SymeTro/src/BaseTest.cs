/*
 * Opens one instrument session per test and tears it down afterwards. _Init connects with
 * simulation off, asserts the session is up and empties the error queue. _Close drains the queue
 * again, printing each error, closes the session and then fails the test if any error was queued.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;
using Ivi.PwrMeter.Interop;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
	public class BaseTest
	{
		#region Base methods

		/// <summary>
		/// The session under test. _Init sets it and _Close clears it; subclasses view it through
		/// their own interfaces.
		/// </summary>
		protected FENVIRIX.IxnoTec.Interop.IxnoTec Driver { get; private set; }

		public virtual void _Init()
		{
			string resource = "PowerMeter41UnitTest";
			string optionsString = "QueryInstrStatus=True, Simulate=False, DriverSetup= ";

			this.Driver = new FENVIRIX.IxnoTec.Interop.IxnoTecClass();
			this.Driver.Initialize(resource, true, true, optionsString);
			Assert.IsTrue(this.Driver.Initialized);

			int code = -1;
			string message = "";
			// Discards errors already queued after Initialize, so only errors raised later by a
			// test make _Close fail.
			while (code != 0)
			{
				this.Driver.Utility.ErrorQuery(ref code, ref message);
			}
		}
		#endregion

		public virtual void _Close()
		{
			// This is false when a test has already closed the session. In that case no errors are
			// read, and the assert below still checks that the session is closed.
			if (this.Driver.Initialized)
			{
				bool isAnyErrors = false;
				string lastErrorMessage = "";
				try
				{
					int code = -1;
					string message = "";
					while (code != 0)
					{
						this.Driver.Utility.ErrorQuery(ref code, ref message);
						if (code != 0)
						{
							// Only the first message goes into the failure text; every message is
							// printed.
							if (!isAnyErrors)
							{
								lastErrorMessage = message;
								isAnyErrors = true;
							}
							Console.WriteLine("  ERROR MSG: {0}", message);
						}
					}
				}
				finally
				{
					// The session is closed even if ErrorQuery throws, and before Assert.Fail can
					// throw.
					this.Driver.Close();
				}

				if (isAnyErrors)
					Assert.Fail("{0}  See Console.Out for any additional errors.", lastErrorMessage);
			}

			Assert.IsFalse(this.Driver.Initialized);
			this.Driver = null;
		}
	}
}
