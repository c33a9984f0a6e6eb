/*
 * Round-trips the display format through all three layouts, checks that the hard-copy and window
 * sub-objects exist, and calls Configure.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.PwrMeter.Interop;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
	[TestClass]
	public class IIxnoTecDisplayTest : BaseTest
	{
		#region Base methods

		protected IIxnoTecDisplay Interface { get; private set; }

		[TestInitialize]
		public override void _Init()
		{
			base._Init();

			// The driver object seen through its display interface.
			this.Interface = this.Driver as IIxnoTecDisplay;
		}

		[TestCleanup]
		public override void _Close()
		{
			base._Close();
		}
		#endregion

		[TestMethod]
		public void Format()
		{
			// Upper half, lower half and full are each written and read back in that order. An
			// assert stops the test at the first mismatch.
			IxnoTecDisplayFormatEnum format = IxnoTecDisplayFormatEnum.IxnoTecDisplayFormatUpperHalf;
			this.Interface.Format = format;
			IxnoTecDisplayFormatEnum format_ = this.Interface.Format;
			Assert.AreEqual(format, format_);

			format = IxnoTecDisplayFormatEnum.IxnoTecDisplayFormatLowerHalf;
			this.Interface.Format = format;
			format_ = this.Interface.Format;
			Assert.AreEqual(format, format_);

			format = IxnoTecDisplayFormatEnum.IxnoTecDisplayFormatFull;
			this.Interface.Format = format;
			format_ = this.Interface.Format;
			Assert.AreEqual(format, format_);
		}

		[TestMethod]
		public void HCopy()
		{
			IIxnoTecDisplayHCopy hcopy = this.Interface.HCopy;
			Assert.IsNotNull(hcopy);
		}

		[TestMethod]
		public void Windows()
		{
			IIxnoTecWindows windows = this.Interface.Windows;
			Assert.IsNotNull(windows);
		}

		[TestMethod]
		public void Configure()
		{
			IxnoTecDisplayFormatEnum format = IxnoTecDisplayFormatEnum.IxnoTecDisplayFormatUpperHalf;
			bool enabled = true;
			// Configure takes the enabled flag first and the format second. It can fail only by
			// throwing or by queuing an error that _Close reports.
			this.Interface.Configure(enabled, format);
		}
	}
}
