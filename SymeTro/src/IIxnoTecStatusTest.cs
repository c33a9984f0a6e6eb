/*
 * Calls the status clear, preset and service-request methods, round-trips a status register value
 * and checks the serial poll.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.PwrMeter.Interop;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
	[TestClass]
	public class IIxnoTecStatusTest : BaseTest
	{
		#region Base methods

		protected IIxnoTecStatus Interface { get; private set; }

		[TestInitialize]
		public override void _Init()
		{
			base._Init();

			this.Interface = this.Driver as IIxnoTecStatus;
		}

		[TestCleanup]
		public override void _Close()
		{
			base._Close();
		}
		#endregion

		[TestMethod]
		public void Clear()
		{
			this.Interface.Clear();
		}

		[TestMethod]
		public void ConfigureServiceRequest()
		{
			IxnoTecSRQReasonEnum mask = IxnoTecSRQReasonEnum.IxnoTecSRQReasonMeasurementComplete;
			// Only the measurement-complete reason is enabled, and the mask is not read back.
			this.Interface.ConfigureServiceRequest(mask);
		}

		[TestMethod]
		public void Preset()
		{
			this.Interface.Preset();
		}

		[TestMethod]
		public void Register()
		{
			IxnoTecStatusRegisterEnum register = IxnoTecStatusRegisterEnum.IxnoTecStatusRegisterOperation;
			IxnoTecStatusSubRegisterEnum subregister = IxnoTecStatusSubRegisterEnum.IxnoTecStatusSubRegisterCondition;
			int value = 0;
			// The register is indexed by register and subregister. Through COM interop this
			// indexed property is reached as the set_Register and get_Register methods.
			this.Interface.set_Register(register, subregister, value);
			int value_ = this.Interface.get_Register(register, subregister);
			Assert.AreEqual(value, value_);
		}

		[TestMethod]
		public void SerialPoll()
		{
			int status = this.Interface.SerialPoll;
			// Expects a status byte of 0, so no status bit may be set after _Init has emptied the
			// error queue.
			Assert.AreEqual(0, status);
		}
	}
}
