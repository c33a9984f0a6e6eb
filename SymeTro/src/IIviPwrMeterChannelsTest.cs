/*
 * Tests the standard IVI channel collection of the power meter. Status queries must report
 * completion, and zeroing must return without error. The collection is expected to hold exactly
 * two channels, named A and B in that order. The Units test round-trips each unit setting by
 * writing it and reading it back.
 */
using Ivi.PwrMeter.Interop;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
    // 测试IIviPwrMeterChannels
    [TestClass]
    public class IIviPwrMeterChannelsTest : BaseTest
    {
        protected IIviPwrMeterChannels Interface { get; private set; }
        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            Interface = Driver as IIviPwrMeterChannels;
        }
        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }
        [TestMethod]
        public void IsCalibrationComplete()
        {
            var value = Interface.IsCalibrationComplete();
            Assert.AreEqual(IviPwrMeterCalibrationStatusEnum.IviPwrMeterCalibrationComplete, value);
        }
        [TestMethod]
        public void IsZeroComplete()
        {
            var value = Interface.IsZeroComplete();
            Assert.AreEqual(IviPwrMeterZeroStatusEnum.IviPwrMeterZeroComplete, value);
        }
        [TestMethod]
        public void Zero()
        {
            // Zero is not followed by a status check here, so this test passes as long as the call
            // does not throw.
            Interface.Zero();
        }
        [TestMethod]
        public void Count()
        {
            int count = Interface.Count;
            Assert.AreEqual(2, count);
        }
        [TestMethod]
        public void Item()
        {
            // Indexing is 1-based and runs up to Count inclusive. Each channel is fetched by the
            // name get_Name returns, so every reported name must also be accepted as an indexer
            // key.
            for (int i = 1; i <= Interface.Count; i++)
            {
                object value = Interface[Interface.get_Name(i)];

                Assert.IsNotNull(value);
            }
        }
        [TestMethod]
        public void Name()
        {
            // names[i - 1] maps the 1-based channel index onto the 0-based array. For example, i =
            // 2 reads names[1], which is B.
            string[] names = { "A", "B" };
            for (int i = 1; i <= names.Length; i++)
            {
                string name = Interface.get_Name(i);
                Assert.AreEqual(names[i - 1], name);
            }
        }

        [TestMethod]
        public void Units()
        {
            // Units is set four times in a row, with each read following its own write. A driver
            // that ignored writes and kept dBm would pass only this first check.
            var set = IviPwrMeterUnitsEnum.IviPwrMeterUnitsDBm;
            Interface.Units = set;
            var get = Interface.Units;
            Assert.AreEqual<IviPwrMeterUnitsEnum>(set, get);

            set = IviPwrMeterUnitsEnum.IviPwrMeterUnitsDBmV;
            Interface.Units = set;
            get = Interface.Units;
            Assert.AreEqual<IviPwrMeterUnitsEnum>(set, get);

            set = IviPwrMeterUnitsEnum.IviPwrMeterUnitsDBuV;
            Interface.Units = set;
            get = Interface.Units;
            Assert.AreEqual<IviPwrMeterUnitsEnum>(set, get);

            set = IviPwrMeterUnitsEnum.IviPwrMeterUnitsWatts;
            Interface.Units = set;
            get = Interface.Units;
            Assert.AreEqual<IviPwrMeterUnitsEnum>(set, get);
        }
    }
}
