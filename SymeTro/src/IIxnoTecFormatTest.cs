/*
 * Round-trips the output byte order and data format, each through both of its values.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.PwrMeter.Interop;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
	[TestClass]
	public class IIxnoTecFormatTest : BaseTest
	{
		#region Base methods

		protected IIxnoTecFormat Interface { get; private set; }

		[TestInitialize]
		public override void _Init()
		{
			base._Init();

			this.Interface = this.Driver as IIxnoTecFormat;
		}

		[TestCleanup]
		public override void _Close()
		{
			base._Close();
		}
		#endregion

		[TestMethod]
		public void ByteOrder()
		{
			// Normal byte order is written and read back first, then reversed. A property that
			// never changes from normal fails the second assert.
			IxnoTecByteOrderEnum byteOrder = IxnoTecByteOrderEnum.IxnoTecNormalByteOrder;
			this.Interface.ByteOrder = byteOrder;
			IxnoTecByteOrderEnum byteOrder_ = this.Interface.ByteOrder;
			Assert.AreEqual(byteOrder, byteOrder_);

			byteOrder = IxnoTecByteOrderEnum.IxnoTecReversedByteOrder;
			this.Interface.ByteOrder = byteOrder;
			byteOrder_ = this.Interface.ByteOrder;
			Assert.AreEqual(byteOrder, byteOrder_);
		}

		[TestMethod]
		public void DataFormat()
		{
			// ASCII format is written and read back first, then binary; each must read back as
			// written.
			IxnoTecDataFormatEnum format = IxnoTecDataFormatEnum.IxnoTecASCIIFormat;
			this.Interface.DataFormat = format;
			IxnoTecDataFormatEnum format_ = this.Interface.DataFormat;
			Assert.AreEqual(format, format_);

			format = IxnoTecDataFormatEnum.IxnoTecBinaryFormat;
			this.Interface.DataFormat = format;
			format_ = this.Interface.DataFormat;
			Assert.AreEqual(format, format_);
		}
	}
}
