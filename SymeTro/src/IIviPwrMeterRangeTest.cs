using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.PwrMeter.Interop;

namespace SymeTro
{
    /// <summary>
    /// This is a test class for IIviPwrMeterRange and is intended
    /// to contain all IIviPwrMeterRange Unit Tests
    /// </summary>
    [TestClass]
    public class IIviPwrMeterRangeTest : BaseTest
    {
        /// <summary>
        /// Driver 变量
        /// </summary>
        protected IIviPwrMeterRange Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // Range is reached through the first channel (1-based index 1) by name. If that
            // channel object lacks IIviPwrMeterRange, Interface is null.
            Interface = ((Driver as IIviPwrMeterChannels)[(Driver as IIviPwrMeterChannels).get_Name(1)]) as IIviPwrMeterRange;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        /// <summary>
        /// A test for Configure
        /// </summary>
        [TestMethod]
        public void Configure()
        {
            double lowerBound = 0, upperBound = 0;
            Interface.Configure(lowerBound, upperBound);
        }

        /// <summary>
        /// A test for AutoEnabled
        /// </summary>
        [TestMethod]
        public void AutoEnabled()
        {
            // Sets true then false so both states are verified. The channel is left with auto
            // range off.
            bool value = true;
            Interface.AutoEnabled = value;
            bool retValue = Interface.AutoEnabled;
            Assert.AreEqual(value, retValue);

            value = false;
            Interface.AutoEnabled = value;
            retValue = Interface.AutoEnabled;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for Lower
        /// </summary>
        [TestMethod]
        public void Lower()
        {
            // Only 0 is round-tripped. AreEqual on doubles is exact, so a value the meter reports
            // back differently would need the delta overload.
            double value = 0;
            Interface.Lower = value;

            double retValue = Interface.Lower;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for Upper
        /// </summary>
        [TestMethod]
        public void Upper()
        {
            // Lower and Upper are tested separately, each with 0, so neither test sets a lower
            // bound above the upper one.
            double value = 0;
            Interface.Upper = value;
            double retValue = Interface.Upper;
            Assert.AreEqual(value, retValue);
        }
    }
}
