/*
 * Exercises the reference oscillator interface of Driver. Configure is called with frequency and
 * level both 0. Enabled is toggled true then false with a read-back after each write. Frequency
 * and Level are each written with 0 and read back.
 */
namespace SymeTro
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.TestClass]
    public class IIviPwrMeterReferenceOscillatorTest : BaseTest
    {
        protected Ivi.PwrMeter.Interop.IIviPwrMeterReferenceOscillator Interface { get; private set; }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestInitialize]
        public override void _Init()
        {
            base._Init();

            // Cast from the whole driver rather than from a channel; null if the interface is not
            // implemented.
            Interface = Driver as Ivi.PwrMeter.Interop.IIviPwrMeterReferenceOscillator;
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Configure()
        {
            // double

            double Freq = 0;

            // double

            double Level = 0;

            // Arguments go in Freq, Level order. Nothing is read back, so the test only checks
            // that the call completes.
            Interface.Configure(Freq, Level);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Enabled()
        {
            {
                // bool

                bool expected = true;

                Interface.Enabled = expected;
                bool actual = Interface.Enabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.Enabled = expected;
                actual = Interface.Enabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Frequency()
        {
            {
                // double

                double expected = 0;

                // AreEqual<double> compares with no tolerance, so the driver must return exactly
                // the 0 that was written, not a coerced value.
                Interface.Frequency = expected;
                double actual = Interface.Frequency;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<double>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Level()
        {
            {
                // double

                double expected = 0;

                // Level follows the same exact zero round trip as Frequency.
                Interface.Level = expected;
                double actual = Interface.Level;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<double>(expected, actual);
            }
        }
    }
}
