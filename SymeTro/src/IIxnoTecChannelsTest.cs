/*
 * Checks the driver's channel collection. It expects exactly two channels named A and B, each
 * retrievable by its name, and zero and calibration status both reporting complete.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.PwrMeter.Interop;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
	[TestClass]
	public class IIxnoTecChannelsTest : BaseTest
	{
		#region Base methods

		protected IIxnoTecChannels Interface { get; private set; }

		[TestInitialize]
		public override void _Init()
		{
			base._Init();

			this.Interface = this.Driver as IIxnoTecChannels;
		}

		[TestCleanup]
		public override void _Close()
		{
			base._Close();
		}
		#endregion

		[TestMethod]
		public void Count()
		{
			int count = this.Interface.Count;
			// The instrument is expected to report exactly two channels.
			Assert.AreEqual(2, count);
		}

		[TestMethod]
		public void Item()
		{
			// The index runs from 1 to Count inclusive because Name is 1-based; index 0 is never
			// used.
			for (int index = 1; index <= this.Interface.Count; index++)
			{
				object channel = this.Interface[this.Interface.Name[index]];
				Assert.IsNotNull(channel);
			}
		}

		[TestMethod]
		public void Name()
		{
			string[] names = { "A", "B" };
			for (int index = 1; index <= names.Length; index++)
			{
				string name = this.Interface.Name[index];
				// Index minus one maps the driver's 1-based index onto the array: index 1 gives
				// "A" and index 2 gives "B".
				Assert.AreEqual(names[index - 1], name);
			}
		}

		[TestMethod]
		public void IsZeroComplete()
		{
			IxnoTecZeroStatusEnum status = this.Interface.IsZeroComplete();
			Assert.AreEqual(IxnoTecZeroStatusEnum.IxnoTecZeroStatusComplete, status);
		}

		[TestMethod]
		public void IsCalibrationComplete()
		{
			IxnoTecCalibrationStatusEnum status = this.Interface.IsCalibrationComplete();
			Assert.AreEqual(IxnoTecCalibrationStatusEnum.IxnoTecCalibrationStatusComplete, status);
		}

		[TestMethod]
		public void Zero()
		{
			// Zero is only called. The zero status is checked by IsZeroComplete, which runs on its
			// own fresh session.
			this.Interface.Zero();
		}
	}
}
