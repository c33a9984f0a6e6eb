/*
 * Tests the averaging settings of the first channel. Each property is written and read back, and
 * the read value must equal the one written. Configure, ConfigureVideoAveraging and Reset are only
 * called; they can fail only by throwing or by queuing a driver error that _Close then reports.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.PwrMeter.Interop;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
	[TestClass]
	public class IIxnoTecChannelAveragingTest : BaseTest
	{
		#region Base methods

		/// <summary>
		/// The averaging view of the first channel, set in _Init.
		/// </summary>
		protected IIxnoTecChannelAveraging Interface { get; private set; }

		[TestInitialize]
		public override void _Init()
		{
			base._Init();

			// Channel names are looked up by 1-based index, so Name[1] is the first channel. The
			// object fetched by that name is cast with as, which yields null if it lacks the
			// averaging interface.
			this.Interface = (this.Driver as IIxnoTecChannels)[(this.Driver as IIxnoTecChannels).Name[1]] as IIxnoTecChannelAveraging;

		}

		[TestCleanup]
		public override void _Close()
		{
			base._Close();
		}
		#endregion

		[TestMethod]
		public void Configure()
		{
			bool enabled = true;
			IxnoTecAveragingModeEnum mode = IxnoTecAveragingModeEnum.IxnoTecAveragingModeNone;

			// There is no read-back here; only a thrown exception or a queued error makes this
			// test fail.
			this.Interface.Configure(enabled, mode);
		}

		[TestMethod]
		public void Count()
		{
			// A single round trip with count 0; other counts are not tried.
			int count = 0;
			this.Interface.Count = count;
			int count_ = this.Interface.Count;
			Assert.AreEqual(count, count_);
		}

		[TestMethod]
		public void Enabled()
		{
			// Writing true and then false means a property stuck at either value fails one of the
			// two asserts.
			bool enabled = true;
			this.Interface.Enabled = enabled;
			bool enabled_ = this.Interface.Enabled;
			Assert.AreEqual(enabled, enabled_);

			enabled = false;
			this.Interface.Enabled = enabled;
			enabled_ = this.Interface.Enabled;
			Assert.AreEqual(enabled, enabled_);
		}

		[TestMethod]
		public void Mode()
		{
			// Only Auto and Manual are round-tripped; None appears only in the Configure test.
			IxnoTecAveragingModeEnum mode = IxnoTecAveragingModeEnum.IxnoTecAveragingModeAuto;
			this.Interface.Mode = mode;
			IxnoTecAveragingModeEnum mode_ = this.Interface.Mode;
			Assert.AreEqual(mode, mode_);

			mode = IxnoTecAveragingModeEnum.IxnoTecAveragingModeManual;
			this.Interface.Mode = mode;
			mode_ = this.Interface.Mode;
			Assert.AreEqual(mode, mode_);
		}

		[TestMethod]
		public void StepDetection()
		{
			bool detection = true;
			this.Interface.StepDetection = detection;
			bool detection_ = this.Interface.StepDetection;
			Assert.AreEqual(detection, detection_);

			detection = false;
			this.Interface.StepDetection = detection;
			detection_ = this.Interface.StepDetection;
			Assert.AreEqual(detection, detection_);
		}

		[TestMethod]
		public void ConfigureVideoAveraging()
		{
			bool enabled = false;
			int count = 0;

			// Video averaging is configured as disabled with a count of 0, and nothing is read
			// back.
			this.Interface.ConfigureVideoAveraging(enabled, count);
		}

		[TestMethod]
		public void VideoAveragingCount()
		{
			int count = 0;
			this.Interface.VideoAveragingCount = count;
			int count_ = this.Interface.VideoAveragingCount;
			Assert.AreEqual(count, count_);
		}

		[TestMethod]
		public void VideoAveragingEnabled()
		{
			bool enabled = true;
			this.Interface.VideoAveragingEnabled = enabled;
			bool enabled_ = this.Interface.VideoAveragingEnabled;
			Assert.AreEqual(enabled, enabled_);

			enabled = false;
			this.Interface.VideoAveragingEnabled = enabled;
			enabled_ = this.Interface.VideoAveragingEnabled;
			Assert.AreEqual(enabled, enabled_);
		}

		[TestMethod]
		public void Reset()
		{
			// Reset is only called; its effect on the settings is not checked.
			this.Interface.Reset();
		}
	}
}
