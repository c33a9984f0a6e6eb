/*
 * Checks that the root power meter interface exposes each of its sub-interfaces. Channels,
 * measurement, reference oscillator and trigger must all return non-null objects. No values on
 * those objects are read.
 */
using Ivi.PwrMeter.Interop;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
    // 测试IIviPwrMeter
    [TestClass]
    public class IIviPwrMeterTest : BaseTest
    {
        protected IIviPwrMeter Interface { get; private set; }
        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            Interface = Driver as IIviPwrMeter;
        }
        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }
        [TestMethod]
        public void Channels()
        {
            // Only non-null is asserted, so any object of the declared type passes.
            IIviPwrMeterChannels channels = Interface.Channels;
            Assert.IsNotNull(channels);
        }
        [TestMethod]
        public void Measurement()
        {
            IIviPwrMeterMeasurement value = Interface.Measurement;
            Assert.IsNotNull(value);
        }
        [TestMethod]
        public void ReferenceOscillator()
        {
            IIviPwrMeterReferenceOscillator value = Interface.ReferenceOscillator;
            Assert.IsNotNull(value);
        }
        [TestMethod]
        public void Trigger()
        {
            IIviPwrMeterTrigger value = Interface.Trigger;
            Assert.IsNotNull(value);
        }
    }
}
