using Microsoft.VisualStudio.TestTools.UnitTesting;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    /// <summary>
    /// This is a test class for IIxnoTecFrequencyOffsetTable and is intended
    /// to contain all IIxnoTecFrequencyOffsetTable Unit Tests
    /// </summary>
    [TestClass]
    public class IIxnoTecFrequencyOffsetTableTest : BaseTest
    {
        /// <summary>
        /// Driver 变量
        /// </summary>
        protected IIxnoTecFrequencyOffsetTable Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // The as-cast yields null when the driver lacks this interface, and each test then
            // throws instead of asserting.
            Interface = Driver as IIxnoTecFrequencyOffsetTable;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        /// <summary>
        /// A test for SelectedTable
        /// </summary>
        [TestMethod]
        public void SelectedTable()
        {
            // Channel 0 with an empty table name. The test passes only if the getter returns the
            // same empty string that was set.
            int channel = 0;
            string tableName = "";

            //Set
            Interface.set_SelectedTable(channel, tableName);
            //Get
            string response=Interface.get_SelectedTable(channel);
            //验证返回的响应数据是否正确
            Assert.AreEqual(tableName, response);
        }

        /// <summary>
        /// A test for Configure
        /// </summary>
        [TestMethod]
        public void Configure()
        {
            double[] frequency = new double[1], offset = new double[1];
            // frequency0 and offset0 start as the same arrays. Passing them by ref lets the driver
            // replace the references while frequency and offset still point at the originals.
            double[] frequency0 = frequency;
            double[] offset0 = offset;
            Interface.Configure(ref frequency0, ref offset0);
        }

        /// <summary>
        /// A test for GetFrequencies
        /// </summary>
        [TestMethod]
        public void GetFrequencies()
        {
            int index = 0;
            // The returned frequencies are not checked. Only the absence of an exception is
            // tested.
            Interface.GetFrequencies(index);
        }

        /// <summary>
        /// A test for GetOffsets
        /// </summary>
        [TestMethod]
        public void GetOffsets()
        {
            Interface.GetOffsets();

        }

        /// <summary>
        /// A test for Rename
        /// </summary>
        [TestMethod]
        public void Rename()
        {
            string name = "";
            string newName = "";
            int channel = 0;
            // Both names are empty on channel 0. The test passes only if the driver accepts an
            // empty rename without throwing.
            Interface.Rename(name, newName, channel);
        }

        /// <summary>
        /// A test for SetFrequencies
        /// </summary>
        [TestMethod]
        public void SetFrequencies()
        {
            double[] frequencies = new double[1];
            int index = 0;
            double[] frequencies0 = frequencies;
            // The copy is passed by ref, so any replacement array from the driver lands in
            // frequencies0, not frequencies.
            Interface.SetFrequencies(ref frequencies0, index);
        }

        /// <summary>
        /// A test for SetOffsets
        /// </summary>
        [TestMethod()]
        public void SetOffsets()
        {
            double[] offsets = new double[1];
            double[] offsets0 = offsets;
            Interface.SetOffsets(ref offsets0);

        }

        /// <summary>
        /// A test for SetGain
        /// </summary>
        [TestMethod]
        public void SetGain()
        {
            double[] newGainArray = new double[1];
            int channel = 0;
            // Same ref pattern as SetFrequencies. A one-element zero array is sent for channel 0.
            double[] newGainArray0 = newGainArray;
            Interface.SetGain(channel, ref newGainArray0);
        }

        /// <summary>
        /// A test for GetGain
        /// </summary>
        [TestMethod]
        public void GetGain()
        {
            int channel = 0;
            Interface.GetGain(channel);

        }

        /// <summary>
        /// A test for GetGainPoints
        /// </summary>
        [TestMethod]
        public void GetGainPoints()
        {
            int channel = 0;
            // Expects zero gain points on channel 0. Any points configured there make this fail.
            short response = Interface.get_GetGainPoints(channel);
            Assert.AreEqual(0, response);
          
        }

        /// <summary>
        /// A test for GetFreqPoints
        /// </summary>
        [TestMethod]
        public void GetFreqPoints()
        {
            int channel = 0;
            // Expects zero frequency points on channel 0. This ties the test to that channel's
            // current table contents.
            short response = Interface.get_GetFreqPoints(channel);
            Assert.AreEqual(0, response);
        }

        /// <summary>
        /// A test for CurrentOffset
        /// </summary>
        [TestMethod]
        public void CurrentOffset()
        {
            double response = Interface.CurrentOffset;
            // Exact double comparison, so only a reading of exactly 0 passes.
            Assert.AreEqual(0d, response);

        }

        /// <summary>
        /// A test for FreqCount
        /// </summary>
        [TestMethod]
        public void FreqCount()
        {
            int channel = 0;
            // Zero frequency count is required on channel 0, matching the zero expected by
            // GetFreqPoints.
            int response=Interface.get_FreqCount(channel);
            Assert.AreEqual(0, response);

        }

        /// <summary>
        /// A test for GainCount
        /// </summary>
        [TestMethod]
        public void GainCount()
        {
            int channel = 0;
            int response=Interface.get_GainCount(channel);
            Assert.AreEqual(0, response);
        }
    }
}
