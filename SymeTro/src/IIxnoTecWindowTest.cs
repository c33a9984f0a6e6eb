/*
 * Works on the first display window. Window format is round-tripped through six values and the
 * selected measurement through two; Configure is only called, so it fails only by throwing or by
 * queuing an error that _Close reports.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.PwrMeter.Interop;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
	[TestClass]
	public class IIxnoTecWindowTest : BaseTest
	{
		#region Base methods

		/// <summary>
		/// The first window, chosen in _Init.
		/// </summary>
		protected IIxnoTecWindow Interface { get; private set; }

		[TestInitialize]
		public override void _Init()
		{
			base._Init();

			// The windows collection is taken by casting the driver itself, not through
			// Display.Windows. Name[1] is the first window's name, and the indexer already returns
			// IIxnoTecWindow, so no further cast is needed.
			this.Interface = (this.Driver as IIxnoTecWindows)[(this.Driver as IIxnoTecWindows).Name[1]];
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
			// Formats 1 to 6 are written and read back in order. The test stops at the first
			// format that does not read back as written, and it leaves format 6 set.
			IxnoTecWindowFormatEnum format = IxnoTecWindowFormatEnum.IxnoTecWindowFormat1;
			this.Interface.Format = format;
			IxnoTecWindowFormatEnum format_ = this.Interface.Format;
			Assert.AreEqual(format, format_);

			format = IxnoTecWindowFormatEnum.IxnoTecWindowFormat2;
			this.Interface.Format = format;
			format_ = this.Interface.Format;
			Assert.AreEqual(format, format_);

			format = IxnoTecWindowFormatEnum.IxnoTecWindowFormat3;
			this.Interface.Format = format;
			format_ = this.Interface.Format;
			Assert.AreEqual(format, format_);

			format = IxnoTecWindowFormatEnum.IxnoTecWindowFormat4;
			this.Interface.Format = format;
			format_ = this.Interface.Format;
			Assert.AreEqual(format, format_);

			format = IxnoTecWindowFormatEnum.IxnoTecWindowFormat5;
			this.Interface.Format = format;
			format_ = this.Interface.Format;
			Assert.AreEqual(format, format_);

			format = IxnoTecWindowFormatEnum.IxnoTecWindowFormat6;
			this.Interface.Format = format;
			format_ = this.Interface.Format;
			Assert.AreEqual(format, format_);
		}

		[TestMethod]
		public void SelectedMeasurement()
		{
			// Value 1 and then value 2 are written and read back, so a selection stuck at either
			// value fails one assert.
			IxnoTecWindowMeasurementEnum measurement = IxnoTecWindowMeasurementEnum.IxnoTecWindowMeasurementValue1;
			this.Interface.SelectedMeasurement = measurement;
			IxnoTecWindowMeasurementEnum measurement_ = this.Interface.SelectedMeasurement;
			Assert.AreEqual(measurement, measurement_);

			measurement = IxnoTecWindowMeasurementEnum.IxnoTecWindowMeasurementValue2;
			this.Interface.SelectedMeasurement = measurement;
			measurement_ = this.Interface.SelectedMeasurement;
			Assert.AreEqual(measurement, measurement_);
		}

		[TestMethod]
		public void Configure()
		{
			IxnoTecWindowFormatEnum Format = IxnoTecWindowFormatEnum.IxnoTecWindowFormat1;
			IxnoTecWindowMeasurementEnum Selected_Measurement = IxnoTecWindowMeasurementEnum.IxnoTecWindowMeasurementValue1;
			// The format comes first and the measurement second; nothing is read back afterwards.
			this.Interface.Configure(Format, Selected_Measurement);
		}
	}
}
