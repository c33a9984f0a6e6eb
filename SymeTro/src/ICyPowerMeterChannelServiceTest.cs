/*
 * Runs MSTest checks against one channel of the power meter driver. Each test reads a single
 * property or predicate from the channel service and asserts that it equals a fixed expected
 * value. Setup looks the channel up again before every test, and cleanup hands control back to the
 * base class.
 */
using FENVIRIX.CyPowerMeter.Interop;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
    // 测试ICyPowerMeterChannelService
    [TestClass]
    public class ICyPowerMeterChannelServiceTest : BaseTest
    {
        /// <summary>
        /// Set in _Init before each test. It is null if the indexed channel item does not implement
        /// the service interface, and then every test fails with a null reference on first use.
        /// </summary>
        protected ICyPowerMeterChannelService Interface { get; private set; }
        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // Base setup runs before this line, so Driver is read only after it. get_Name takes a
            // 1-based index, so 1 picks the first channel. That name is then used as the indexer
            // key, and the returned item is cast to the service interface with as.
            Interface = (Driver as ICyPowerMeterChannels)[(Driver as ICyPowerMeterChannels).get_Name(1)] as ICyPowerMeterChannelService;
        }
        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }
        [TestMethod]
        public void CalDate()
        {
            var value = Interface.CalDate;
            Assert.AreEqual("", value);
        }
        [TestMethod]
        public void CalPlace()
        {
            var value = Interface.CalPlace;
            Assert.AreEqual("", value);
        }
        [TestMethod]
        public void FreqMax()
        {
            var value = Interface.FreqMax;
            Assert.AreEqual(0.0, value);
        }
        [TestMethod]
        public void FreqMin()
        {
            var value = Interface.FreqMin;
            Assert.AreEqual(0.0, value);
        }
        [TestMethod]
        public void SensorType()
        {
            var value = Interface.SensorType;
            Assert.AreEqual("", value);
        }
        [TestMethod]
        public void SerialNo()
        {
            var value = Interface.SerialNo;
            Assert.AreEqual("", value);
        }
        [TestMethod]
        public void IsPeakSensor()
        {
            // IsPeakSensor and IsCwSensor are both expected to return true for the same channel,
            // so the sensor behind it must report both kinds.
            var value = Interface.IsPeakSensor();
            Assert.AreEqual(true, value);
        }
        [TestMethod]
        public void IsCwSensor()
        {
            var value = Interface.IsCwSensor();
            Assert.AreEqual(true, value);
        }
        [TestMethod]
        public void MaxAvgPower()
        {
            var value = Interface.MaxAvgPower;
            Assert.AreEqual(0.0, value);
        }
        [TestMethod]
        public void MaxPeakPower()
        {
            var value = Interface.MaxPeakPower;
            Assert.AreEqual(0.0, value);
        }
        [TestMethod]
        public void MaxUsablePower()
        {
            var value = Interface.MaxUsablePower;
            Assert.AreEqual(0.0, value);
        }
        [TestMethod]
        public void MinUsablePower()
        {
            var value = Interface.MinUsablePower;
            Assert.AreEqual(0.0, value);
        }
    }
}
