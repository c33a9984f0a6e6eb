using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using Ivi.Driver.Interop;

using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    ///<summary>
    ///This is a test class for IIviPwrMeterChannelTest Class and is intended
    ///to contain all IIviPwrMeterChannelTest Unit Tests
    ///</summary>
    [TestClass()]
    public class IIviPwrMeterChannelTest : BaseTest
    {
        protected Ivi.PwrMeter.Interop.IIviPwrMeterChannel Interface { get; private set; }

        ///<summary>
        ///Use TestInitialize to run code before running each test
        ///</summary>
        [TestInitialize()]
        public override void _Init()
        {
            base._Init();
            // The channel indexer takes a name, so the name at index 1 is fetched first. No cast
            // is needed because the indexer result is assigned straight to IIviPwrMeterChannel.
            Interface = (Driver as Ivi.PwrMeter.Interop.IIviPwrMeterChannels)[
                (Driver as Ivi.PwrMeter.Interop.IIviPwrMeterChannels).get_Name(1)];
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
        ///A test for Calibrate
        ///</summary>
        [TestMethod()]
        public void Calibrate()
        {
            // Calibrate and Zero return nothing. These tests pass unless the call throws.
            Interface.Calibrate();
        }

        ///<summary>
        ///A test for Zero
        ///</summary>
        [TestMethod()]
        public void Zero()
        {
            Interface.Zero();
        }

        ///<summary>
        ///A test for Averaging
        ///</summary>
        [TestMethod()]
        public void Averaging()
        {
            // This only checks that the sub-interface is exposed; none of its settings are
            // touched.
            Ivi.PwrMeter.Interop.IIviPwrMeterAveraging data = Interface.Averaging;
            Assert.IsNotNull(data);
        }

        ///<summary>
        ///A test for CorrectionFrequency
        ///</summary>
        [TestMethod()]
        public void CorrectionFrequency()
        {
            double data = 0;
            // Doubles are compared exactly, so the driver must return the written value with no
            // rounding.
            Interface.CorrectionFrequency = data;
            double actual = Interface.CorrectionFrequency;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for DutyCycle
        ///</summary>
        [TestMethod()]
        public void DutyCycle()
        {
            Ivi.PwrMeter.Interop.IIviPwrMeterDutyCycleCorrection data = Interface.DutyCycle;
            Assert.IsNotNull(data);
        }

        ///<summary>
        ///A test for Enabled
        ///</summary>
        [TestMethod()]
        public void Enabled()
        {
            // True and then false are written, so the result does not depend on the channel's
            // state before the test.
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
        ///A test for Offset
        ///</summary>
        [TestMethod()]
        public void Offset()
        {
            double data = 0;
            Interface.Offset = data;
            double actual = Interface.Offset;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for Range
        ///</summary>
        [TestMethod()]
        public void Range()
        {
            Ivi.PwrMeter.Interop.IIviPwrMeterRange data = Interface.Range;
            Assert.IsNotNull(data);
        }
    }
}
