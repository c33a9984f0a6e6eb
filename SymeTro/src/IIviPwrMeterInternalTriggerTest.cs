using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;
using Ivi.PwrMeter.Interop;

namespace SymeTro
{
    ///<summary>
    ///This is a test class for IIviPwrMeterInternalTriggerTest Class and is intended
    ///to contain all IIviPwrMeterInternalTriggerTest Unit Tests
    ///</summary>
    [TestClass()]
    public class IIviPwrMeterInternalTriggerTest : BaseTest
    {
        protected IIviPwrMeterInternalTrigger Interface { get; private set; }

        ///<summary>
        ///Use TestInitialize to run code before running each test
        ///</summary>
        [TestInitialize()]
        public override void _Init()
        {
            base._Init();
            // Unlike the channel tests, this interface is taken from the driver itself rather than
            // from a channel. A failed as cast leaves it null.
            Interface = Driver as IIviPwrMeterInternalTrigger;
        }

        ///<summary>
        ///Use TestCleanup to run code after each test has run
        ///</summary>
        [TestCleanup()]
        public override void _Close()
        {
            base._Close();
        }

        ///<summary>
        ///A test for Configure
        ///</summary>
        [TestMethod()]
        public void Configure()
        {
            string eventSource = "";
            IviPwrMeterInternalTriggerSlopeEnum slope = IviPwrMeterInternalTriggerSlopeEnum.IviPwrMeterInternalTriggerSlopeNegative;
            // This passes unless Configure throws; the settings are not read back.
            Interface.Configure(eventSource, slope);
        }

        ///<summary>
        ///A test for EventSource
        ///</summary>
        [TestMethod()]
        public void EventSource()
        {
            // The event source must read back as an equal string.
            string data = "";
            Interface.EventSource = data;
            string actual = Interface.EventSource;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for Level
        ///</summary>
        [TestMethod()]
        public void Level()
        {
            double data = 0;
            Interface.Level = data;
            double actual = Interface.Level;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for Slope
        ///</summary>
        [TestMethod()]
        public void Slope()
        {
            // Negative then positive is written, so both enum values are set and read back
            // whatever the slope was before.
            IviPwrMeterInternalTriggerSlopeEnum data = IviPwrMeterInternalTriggerSlopeEnum.IviPwrMeterInternalTriggerSlopeNegative;
            Interface.Slope = data;
            IviPwrMeterInternalTriggerSlopeEnum actual = Interface.Slope;
            Assert.AreEqual(data, actual);

            data = IviPwrMeterInternalTriggerSlopeEnum.IviPwrMeterInternalTriggerSlopePositive;
            Interface.Slope = data;
            actual = Interface.Slope;
            Assert.AreEqual(data, actual);
        }
    }
}
