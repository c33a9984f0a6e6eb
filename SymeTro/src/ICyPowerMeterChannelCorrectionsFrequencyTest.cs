/*
 * Exercises the frequency-dependent offset correction members of one channel of the power meter
 * driver. MSTest runs _Init before and _Close after every test method, so each test gets its own
 * Interface built from the base class's Driver. Property tests write a value, read it back and
 * assert the two match. Method tests only call the member and pass if it returns without throwing.
 */
namespace SymeTro
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.TestClass]
    public class ICyPowerMeterChannelCorrectionsFrequencyTest : BaseTest
    {
        /// <summary>
        /// Set only in _Init. It is null when the channel does not implement the corrections
        /// interface, and then every test throws NullReferenceException on first use.
        /// </summary>
        protected FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterChannelCorrectionsFrequency Interface { get; private set; }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestInitialize]
        public override void _Init()
        {
            base._Init();

            // Driver is cast to the channel collection twice. The first cast reads the name at
            // index 1, and the second looks that channel up by name through the indexer. The final
            // as cast yields null on a mismatch instead of throwing here.
            Interface = (Driver as FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterChannels)[(Driver as FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterChannels).Name[1]] as FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterChannelCorrectionsFrequency;
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void ConfigureFreqDepOffsetTable()
        {
            // bool

            bool IsFromFile = true;

            // string

            string FreqDepOffsetTable = "";

            // Passes true for IsFromFile with an empty table string. Nothing is checked
            // afterwards.
            Interface.ConfigureFreqDepOffsetTable(IsFromFile, FreqDepOffsetTable);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Offset()
        {
            double actual = Interface.Offset;
            // Offset is never written here, so this asserts the value the channel reports right
            // after setup.
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<double>(0.0, actual);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void OffsetTable()
        {
            {
                // string

                string expected = "";

                // AreEqual<string> compares exactly, so the string read back must match the
                // written one character for character.
                Interface.OffsetTable = expected;
                string actual = Interface.OffsetTable;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<string>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void OffsetTableEnabled()
        {
            {
                // bool

                bool expected = true;

                // Writing true and then false means a property stuck at one value fails one of the
                // two asserts.
                Interface.OffsetTableEnabled = expected;
                bool actual = Interface.OffsetTableEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.OffsetTableEnabled = expected;
                actual = Interface.OffsetTableEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void OffsetUnit()
        {
            {
                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterMeasurementRatioUnitsEnum expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterMeasurementRatioUnitsEnum.CyPowerMeterMeasurementRatioUnitsDB;

                Interface.OffsetUnit = expected;
                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterMeasurementRatioUnitsEnum actual = Interface.OffsetUnit;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterMeasurementRatioUnitsEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterMeasurementRatioUnitsEnum.CyPowerMeterMeasurementRatioUnitsPercent;

                Interface.OffsetUnit = expected;
                actual = Interface.OffsetUnit;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterMeasurementRatioUnitsEnum>(expected, actual);
            }
        }
    }
}
