using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;

using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    ///<summary>
    ///This is a test class for IIviPwrMeterDutyCycleCorrectionTest Class and is intended
    ///to contain all IIviPwrMeterDutyCycleCorrectionTest Unit Tests
    ///</summary>
    [TestClass()]
    public class IIviPwrMeterDutyCycleCorrectionTest : BaseTest
    {
        protected Ivi.PwrMeter.Interop.IIviPwrMeterDutyCycleCorrection Interface { get; private set; }

        ///<summary>
        ///Use TestInitialize to run code before running each test
        ///</summary>
        [TestInitialize()]
        public override void _Init()
        {
            base._Init();
            // Channel 1 is cast to the IVI duty-cycle correction interface. A failed as cast
            // leaves Interface null, and each test then throws.
            Interface = ((Driver as Ivi.PwrMeter.Interop.IIviPwrMeterChannels)[(Driver as Ivi.PwrMeter.Interop.IIviPwrMeterChannels).get_Name(1)]) as Ivi.PwrMeter.Interop.IIviPwrMeterDutyCycleCorrection;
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
            bool enabled = true;
            double dutyCycle = 0;
            // This passes unless Configure throws; Enabled and Value are not read back.
            Interface.Configure(enabled, dutyCycle);
        }

        ///<summary>
        ///A test for Enabled
        ///</summary>
        [TestMethod()]
        public void Enabled()
        {
            // True then false is written, so a setter that ignores its input cannot pass on the
            // starting state alone.
            bool data = true;
            Interface.Enabled = data;
            bool actual = Interface.Enabled;
            Assert.AreEqual(data, actual);

            data = false;
            Interface.Enabled = data;
            actual = Interface.Enabled;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for Value
        ///</summary>
        [TestMethod()]
        public void Value()
        {
            double data = 0;
            // The written 0 must come back exactly, with no tolerance on this double comparison.
            Interface.Value = data;
            double actual = Interface.Value;
            Assert.AreEqual(data, actual);
        }
    }
}
