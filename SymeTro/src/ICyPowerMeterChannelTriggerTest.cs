/*
 * Drives the trigger members of one power meter channel, the one named at index 1 in the driver's
 * channel collection. Boolean, enum, integer and double properties are each written and read back
 * at once with AreEqual. Action methods such as Abort, Initiate and WaitForTrigger are only
 * invoked. MSTest runs _Init before and _Close after every test method, so each test works on a
 * channel freshly obtained from Driver, and no test here sets up state for another.
 */
namespace SymeTro
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.TestClass]
    public class ICyPowerMeterChannelTriggerTest : BaseTest
    {
        /// <summary>
        /// Assigned only in _Init. It is null if the channel lacks the trigger interface.
        /// </summary>
        protected FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterChannelTrigger Interface { get; private set; }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestInitialize]
        public override void _Init()
        {
            base._Init();

            // The lookup is the same as in the corrections tests: the name at index 1 is read,
            // then passed back to the collection's indexer, and the result is cast with as.
            Interface = (Driver as FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterChannels)[(Driver as FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterChannels).Name[1]] as FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterChannelTrigger;
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void ContinuousEnabled()
        {
            {
                // bool

                bool expected = true;

                // Both values are written and read back. A property that ignores writes or always
                // reports one value fails either the true or the false check.
                Interface.ContinuousEnabled = expected;
                bool actual = Interface.ContinuousEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.ContinuousEnabled = expected;
                actual = Interface.ContinuousEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void InitContinuousAll()
        {
            {
                // CyPowerMeterTriggerContinuousEnum

                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerContinuousEnum expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerContinuousEnum.CyPowerMeterTriggerContinuousOff;

                // Off is written before On, so the second write must actually change the value.
                Interface.InitContinuousAll = expected;
                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerContinuousEnum actual = Interface.InitContinuousAll;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerContinuousEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerContinuousEnum.CyPowerMeterTriggerContinuousOn;

                Interface.InitContinuousAll = expected;
                actual = Interface.InitContinuousAll;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerContinuousEnum>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Source()
        {
            {
                // Walks Source through seven enum values, from Immediate to Transition. Each write
                // is read back before the next one, so a failing assert names the exact value the
                // channel did not keep.
                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceImmediate;

                Interface.Source = expected;
                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum actual = Interface.Source;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceExternal;

                Interface.Source = expected;
                actual = Interface.Source;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceInternal;

                Interface.Source = expected;
                actual = Interface.Source;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceBus;

                Interface.Source = expected;
                actual = Interface.Source;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceManual;

                Interface.Source = expected;
                actual = Interface.Source;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceTimer;

                Interface.Source = expected;
                actual = Interface.Source;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceTransition;

                Interface.Source = expected;
                actual = Interface.Source;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum>(expected, actual);
            }

            {
                // This block writes External twice. The first write moves Source away from
                // Transition, which the block above left. The second checks that writing the value
                // already held reads back unchanged.
                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceExternal;

                Interface.Source = expected;
                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum actual = Interface.Source;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceExternal;

                Interface.Source = expected;
                actual = Interface.Source;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void TriggerCycle()
        {
            {
                // bool

                bool expected = true;

                // The same true-then-false round trip as ContinuousEnabled.
                Interface.TriggerCycle = expected;
                bool actual = Interface.TriggerCycle;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.TriggerCycle = expected;
                actual = Interface.TriggerCycle;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Abort()
        {
            // No asserts. Abort, like the other action tests below, passes as long as the driver
            // call returns without throwing.
            Interface.Abort();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Configure()
        {
            // CyPowerMeterTriggerSourceEnum

            FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum Source = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterTriggerSourceEnum.CyPowerMeterTriggerSourceImmediate;

            // bool

            bool IsContinuous = true;

            // bool

            bool AutoInit = true;

            // Requests an immediate, continuous trigger with AutoInit on. The arguments go in
            // Source, IsContinuous, AutoInit order, and nothing is read back.
            Interface.Configure(Source, IsContinuous, AutoInit);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Initiate()
        {
            // Initiate and InitiateAll are tested separately, each with only its own call after
            // setup.
            Interface.Initiate();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void InitiateAll()
        {
            Interface.InitiateAll();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void TriggerImmediate()
        {
            Interface.TriggerImmediate();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void WaitForTrigger()
        {
            // This test makes no Initiate call before WaitForTrigger, so it runs against whatever
            // trigger state setup leaves.
            Interface.WaitForTrigger();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void AutoDelayEnabled()
        {
            {
                // bool

                bool expected = true;

                Interface.AutoDelayEnabled = expected;
                bool actual = Interface.AutoDelayEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.AutoDelayEnabled = expected;
                actual = Interface.AutoDelayEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Count()
        {
            {
                // int

                int expected = 0;

                // Only 0 is round-tripped. The test shows that zero is accepted and kept, but says
                // nothing about other counts.
                Interface.Count = expected;
                int actual = Interface.Count;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<int>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void InputImpedance()
        {
            {
                // 50 ohm is written first and 1 megohm second, so the second read proves the first
                // result was not a fixed default.
                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterChannelInputImpedanceEnum expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterChannelInputImpedanceEnum.CyPowerMeterChannelInputImpedance50Ohm;

                Interface.InputImpedance = expected;
                FENVIRIX.CyPowerMeter.Interop.CyPowerMeterChannelInputImpedanceEnum actual = Interface.InputImpedance;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterChannelInputImpedanceEnum>(expected, actual);

                expected = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterChannelInputImpedanceEnum.CyPowerMeterChannelInputImpedance1MOhm;

                Interface.InputImpedance = expected;
                actual = Interface.InputImpedance;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<FENVIRIX.CyPowerMeter.Interop.CyPowerMeterChannelInputImpedanceEnum>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void QualifierTime()
        {
            {
                // double

                double expected = 0;

                // As with Count, only a zero value is written and read back.
                Interface.QualifierTime = expected;
                double actual = Interface.QualifierTime;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<double>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Immediate()
        {
            Interface.Immediate();
        }
    }
}
