/*
 * Checks the driver's identity reporting: each test reads one IIviDriverIdentity property through
 * Interface, prints it to the test output, then asserts on it. Interface is set again before every
 * test by _Init, which runs the base setup first and then casts Driver. Free-text fields such as
 * manufacturer, model, firmware and identifier only need to be non-empty. The supported models,
 * specification version and group capabilities must equal fixed expected values.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;

namespace SymeTro
{
    /// <summary>
    /// This is a test class for IIviDriverIdentity and is intended
    /// to contain all IIviDriverIdentity Unit Tests
    /// </summary>
    [TestClass]
    public class IIviDriverIdentityTest : BaseTest
    {
        /// <summary>
        /// Driver 变量
        /// </summary>
        protected IIviDriverIdentity Interface { get; private set; }

        /// <summary>
        /// Runs before each test method, so every test starts with a freshly assigned Interface.
        /// </summary>
        [TestInitialize]
        public override void _Init()
        {
            // Driver is read only after the base setup returns, so this call must stay first.
            base._Init();
            // The as-cast yields null when the driver lacks IIviDriverIdentity; every test then
            // throws NullReferenceException at its first property read instead of failing an
            // assertion.
            Interface = Driver as IIviDriverIdentity;
        }

        [TestCleanup]
        public override void _Close()
        {
            // This override adds no teardown of its own and only forwards to the base cleanup.
            base._Close();
        }

        /// <summary>
        /// A test for InstrumentManufacturer
        /// </summary>
        [TestMethod]
        public void InstrumentManufacturer()
        {
            string response = Interface.InstrumentManufacturer;
            //---------------------------------------
            Console.WriteLine("IIviDriverIdentity.InstrumentManufacturer: {0}", response);
            // Passes for any string of one or more characters; an empty string fails, and a null
            // result throws before the assertion runs.
            Assert.IsTrue(response.Length > 0);
            //---------------------------------------
        }

        /// <summary>
        /// A test for InstrumentModel
        /// </summary>
        [TestMethod]
        public void InstrumentModel()
        {
            string response = Interface.InstrumentModel;
            //---------------------------------------
            Console.WriteLine("IIviDriverIdentity.InstrumentModel: {0}", response);
            Assert.IsTrue(response.Length > 0);
            //---------------------------------------
        }

        /// <summary>
        /// A test for InstrumentFirmwareRevision
        /// </summary>
        [TestMethod]
        public void InstrumentFirmwareRevision()
        {
            string response = Interface.InstrumentFirmwareRevision;
            //---------------------------------------
            Console.WriteLine("IIviDriverIdentity.InstrumentFirmwareRevision: {0}", response);
            Assert.IsTrue(response.Length > 0);
            //---------------------------------------
        }

        /// <summary>
        /// A test for Identifier
        /// </summary>
        [TestMethod]
        public void Identifier()
        {
            string response = Interface.Identifier;
            //---------------------------------------
            Console.WriteLine("IIviDriverIdentity.Identifier: {0}", response);
            Assert.IsTrue(response.Length > 0);
            //---------------------------------------
        }

        /// <summary>
        /// A test for SupportedInstrumentModels
        /// </summary>
        [TestMethod]
        public void SupportedInstrumentModels()
        {
            // Exact, case-sensitive comparison, so a response naming extra models or adding
            // whitespace fails.
            string response = Interface.SupportedInstrumentModels;
            //---------------------------------------
            Console.WriteLine("IIviDriverIdentity.SupportedInstrumentModels: {0}", response);
            //---------------------------------------
            Assert.AreEqual("PowerMeter41", response);
        }

        /// <summary>
        /// A test for SpecificationMajorVersion
        /// </summary>
        [TestMethod]
        public void SpecificationMajorVersion()
        {
            // Together with the minor-version test, this expects the driver to report
            // specification version 2.0.
            int response = Interface.SpecificationMajorVersion;
            //---------------------------------------
            Console.WriteLine("IIviDriverIdentity.SpecificationMajorVersion: {0}", response);
            //---------------------------------------
            Assert.AreEqual(2, response);
        }

        /// <summary>
        /// A test for SpecificationMinorVersion
        /// </summary>
        [TestMethod]
        public void SpecificationMinorVersion()
        {
            // Expects 0 here, so major 2 and minor 0 read together as 2.0.
            int response = Interface.SpecificationMinorVersion;
            //---------------------------------------
            Console.WriteLine("IIviDriverIdentity.SpecificationMinorVersion: {0}", response);
            //---------------------------------------
            Assert.AreEqual(0, response);
        }

        /// <summary>
        /// A test for GroupCapabilities
        /// </summary>
        [TestMethod]
        public void GroupCapabilities()
        {
            string response = Interface.GroupCapabilities;
            //---------------------------------------
            Console.WriteLine("IIviDriverIdentity.GroupCapabilities: {0}", response);
            // The whole comma-separated list is compared as one string, so a different order, an
            // added space or an extra capability fails the test.
            Assert.AreEqual(@"IviPwrMeterBase,IviPwrMeterChannelAcquisition,IviPwrMeterManualRange,IviPwrMeterTriggerSource,IviPwrMeterInternalTrigger,IviPwrMeterSoftwareTrigger,IviPwrMeterAveragingCount,IviPwrMeterZeroCorrection,IviPwrMeterDutyCycleCorrection,IviPwrMeterCalibration,IviPwrMeterReferenceOscillator", response);
            //---------------------------------------
        }
    }
}
