/*
 * Tests the trigger settings. Each property is written and read back, and the read value must
 * match; Configure is only called with all numeric values at zero.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.PwrMeter.Interop;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
	[TestClass]
	public class IIxnoTecTriggerTest : BaseTest
	{
		#region Base methods

		protected IIxnoTecTrigger Interface { get; private set; }

		[TestInitialize]
		public override void _Init()
		{
			base._Init();

			// The driver object seen through its trigger interface.
			this.Interface = this.Driver as IIxnoTecTrigger;
		}

		[TestCleanup]
		public override void _Close()
		{
			base._Close();
		}
		#endregion

		[TestMethod]
		public void AutoLevelEnabled()
		{
			// Writing true and then false means a flag stuck at either value fails one of the
			// asserts.
			bool enabled = true;
			this.Interface.AutoLevelEnabled = enabled;
			bool enabled_ = this.Interface.AutoLevelEnabled;
			Assert.AreEqual(enabled, enabled_);

			enabled = false;
			this.Interface.AutoLevelEnabled = enabled;
			enabled_ = this.Interface.AutoLevelEnabled;
			Assert.AreEqual(enabled, enabled_);
		}

		[TestMethod]
		public void Delay()
		{
			// AreEqual on doubles compares exactly, so the driver must return exactly 0. The same
			// applies to the other numeric trigger tests.
			double delay = 0e0;
			this.Interface.Delay = delay;
			double delay_ = this.Interface.Delay;
			Assert.AreEqual(delay, delay_);
		}

		[TestMethod]
		public void Holdoff()
		{
			double holdoff = 0e0;
			this.Interface.Holdoff = holdoff;
			double holdoff_ = this.Interface.Holdoff;
			Assert.AreEqual(holdoff, holdoff_);
		}

		[TestMethod]
		public void Level()
		{
			double level = 0e0;
			this.Interface.Level = level;
			double level_ = this.Interface.Level;
			Assert.AreEqual(level, level_);
		}

		[TestMethod]
		public void OutputEnabled()
		{
			bool enabled = true;
			this.Interface.OutputEnabled = enabled;
			bool enabled_ = this.Interface.OutputEnabled;
			Assert.AreEqual(enabled, enabled_);

			enabled = false;
			this.Interface.OutputEnabled = enabled;
			enabled_ = this.Interface.OutputEnabled;
			Assert.AreEqual(enabled, enabled_);
		}

		[TestMethod]
		public void Slope()
		{
			// Negative then positive, so the test leaves the slope positive.
			IxnoTecTriggerSlopeEnum slope = IxnoTecTriggerSlopeEnum.IxnoTecTriggerSlopeNegative;
			this.Interface.Slope = slope;
			IxnoTecTriggerSlopeEnum slope_ = this.Interface.Slope;
			Assert.AreEqual(slope, slope_);

			slope = IxnoTecTriggerSlopeEnum.IxnoTecTriggerSlopePositive;
			this.Interface.Slope = slope;
			slope_ = this.Interface.Slope;
			Assert.AreEqual(slope, slope_);
		}

		[TestMethod]
		public void Configure()
		{
			bool autoLevelEnabled = true;
			double delay = 0e0;
			double level = 0e0;
			double holdoff = 0e0;
			double hysteresis = 0e0;
			IxnoTecTriggerSlopeEnum slope = IxnoTecTriggerSlopeEnum.IxnoTecTriggerSlopeNegative;

			// The argument order is level, delay, holdoff, hysteresis, then slope. This differs
			// from the order of the locals above, so swapping the numeric arguments would not be
			// caught while all of them are 0.
			this.Interface.Configure(autoLevelEnabled, level, delay, holdoff, hysteresis, slope);
		}

		[TestMethod]
		public void Hysteresis()
		{
			// A single round trip at 0; nonzero hysteresis values are not tried.
			double hysteresis = 0e0;
			this.Interface.Hysteresis = hysteresis;
			double hysteresis_ = this.Interface.Hysteresis;
			Assert.AreEqual(hysteresis, hysteresis_);
		}
	}
}
