/*
 * Exercises one measurement of the power-meter driver through MSTest, against whatever instrument
 * the base class connects to. Before each test, _Init runs the base setup and then resolves
 * Interface from Driver, using the name at index 1 of the measurement name list, and _Close hands
 * teardown back to the base. Most tests write a property and read it back with exact equality,
 * often for several values in a row, so the last value written stays on the instrument. The other
 * tests call configure, fetch or read methods with zero or fixed enum arguments. Some of those
 * assert nothing, and others compare the result with a fixed value.
 */
namespace SymeTro
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using FENVIRIX.CyPowerMeter.Interop;

    /// <summary>
    /// Tests for one measurement of the power meter, run through the driver against the connected
    /// instrument. Most tests write a property and read it back. The rest call a method and pass as
    /// long as it doesn't throw.
    /// </summary>
    [TestClass]
    public class ICyPowerMeterMeasurementTest : BaseTest
    {
        /// <summary>
        /// Only this class assigns the property, once per test in _Init. Derived test classes can
        /// read it but not replace it.
        /// </summary>
        protected ICyPowerMeterMeasurement Interface { get; private set; }

        /// <summary>
        /// MSTest runs this before every test method, so each test looks up Interface again instead
        /// of reusing one from an earlier test.
        /// </summary>
        [TestInitialize()]
        public override void _Init()
        {
            // Base initialization runs before the lookup below, which reads Driver.
            base._Init();

            // Driver is cast to the measurements collection, and its indexer is given the name
            // that Name returns for index 1. Every test in this class talks to that one
            // measurement.
            Interface = (Driver as ICyPowerMeterMeasurements)[(Driver as ICyPowerMeterMeasurements).Name[1]];
        }

        /// <summary>
        /// Runs after every test, including one that fails, so the base teardown always gets its
        /// turn.
        /// </summary>
        [TestCleanup()]
        public override void _Close()
        {
            // Only the base teardown runs. Interface isn't cleared here, so it keeps referring to
            // the old measurement until the next _Init assigns a new one.
            base._Close();
        }

        /// <summary>
        /// Only this test calls ClearLimitFails. LimitFails and LimitFail read the limit state
        /// without clearing or setting it first.
        /// </summary>
        [TestMethod()]
        public void ClearLimitFails()
        {
            // No assertion follows. The test passes as long as the call completes without an
            // exception.
            Interface.ClearLimitFails();
        }

        /// <summary>
        /// The arguments are all fixed enum values, and nothing is read back afterwards. The
        /// instrument's resulting channel, type and operation settings aren't compared with
        /// anything.
        /// </summary>
        [TestMethod()]
        public void Configure()
        {
            // The five arguments follow the order channel, type, operation, channel, type. Both
            // channel/type pairs get Feed1 and CW, and the operation is AC.
            CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed1;
            // CW isn't among the four types that Feed1Type and Feed2Type round-trip. This test and
            // ConfigureTimeGated are the only ones that send it.
            CyPowerMeterMeasurementTypeEnum b = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeCW;
            CyPowerMeterMeasurementOperationEnum c = CyPowerMeterMeasurementOperationEnum.CyPowerMeterMeasurementOperationAC;
            CyPowerMeterMeasurementChannelEnum d = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed1;
            CyPowerMeterMeasurementTypeEnum e = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeCW;
            // a and d share a type, and so do b and e, so a swapped pair would still compile. Only
            // the operation's position is pinned by its own type.
            Interface.Configure(a, b, c, d, e);
        }

        /// <summary>
        /// The call's effect isn't compared with the LimitEnabled, LimitLower, LimitUpper or
        /// LimitAutoClear properties. The test checks only that the call doesn't throw.
        /// </summary>
        [TestMethod()]
        public void ConfigureLimits()
        {
            // Both double arguments are 0, so the two limits are equal. Auto-clear is False.
            bool a = true;
            double b = 0;
            // b and c are equal, so swapping them in the call would send the same values. The
            // order of the two doubles isn't tested here.
            double c = 0;
            CyPowerMeterMeasurementLimitAutoClearEnum d = CyPowerMeterMeasurementLimitAutoClearEnum.CyPowerMeterMeasurementLimitAutoClearFalse;
            Interface.ConfigureLimits(a, b, c, d);
        }

        [TestMethod()]
        public void ConfigureOffset()
        {
            // The offset is turned on with a value of 0.
            bool a = true;
            double b = 0;
            // Neither OffsetEnabled nor Offset is read back after this call, so the test passes
            // whether or not the instrument keeps the values.
            Interface.ConfigureOffset(a, b);
        }

        [TestMethod()]
        public void ConfigureRelative()
        {
            // Both flags are set to true.
            bool a = true;
            bool b = true;
            // With both flags true, an argument-order mix-up would go unnoticed, and nothing is
            // read back afterwards.
            Interface.ConfigureRelative(a, b);
        }

        [TestMethod()]
        public void ConfigureTimeGated()
        {
            // Seven arguments: a channel/type/gate triple, then the operation, then a second
            // triple. Both triples are Feed1, CW and Off.
            CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed1;
            CyPowerMeterMeasurementTypeEnum b = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeCW;
            // Gate Off is also one of the five gate values that Feed1Gate and Feed2Gate
            // round-trip. Here it is sent only through the method.
            CyPowerMeterMeasurementGateEnum c = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateOff;
            CyPowerMeterMeasurementOperationEnum d = CyPowerMeterMeasurementOperationEnum.CyPowerMeterMeasurementOperationAC;
            CyPowerMeterMeasurementChannelEnum e = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed1;
            CyPowerMeterMeasurementTypeEnum f = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeCW;
            CyPowerMeterMeasurementGateEnum g = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateOff;
            // The compiler rejects a channel swapped with a gate, because their types differ. It
            // accepts a swap of the two triples, since each position has the same type as its
            // partner in the other triple.
            Interface.ConfigureTimeGated(a, b, c, d, e, f, g);
        }

        [TestMethod()]
        public void EnableAnalogOutput()
        {
            // Only the Low output is exercised, and it is switched on.
            CyPowerMeterMeasurementAnalogOutputEnum a = CyPowerMeterMeasurementAnalogOutputEnum.CyPowerMeterMeasurementAnalogOutputLow;
            bool b = true;
            // Only the on state is sent, and no test here switches the output off again.
            Interface.EnableAnalogOutput(a, b);
        }

        /// <summary>
        /// Each inner block has its own scope, so a and b can be declared again under the same
        /// names. The blocks run in order and stop at the first failing assert, which leaves the
        /// channel from that block set.
        /// </summary>
        [TestMethod()]
        public void Feed1Channel()
        {
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed1;
                Interface.Feed1Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed1Channel;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed2;
                Interface.Feed1Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed1Channel;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed3;
                Interface.Feed1Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed1Channel;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed4;
                Interface.Feed1Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed1Channel;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelRef;
                Interface.Feed1Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed1Channel;
                // After a full pass, Feed1Channel is left at Ref.
                Assert.AreEqual(a, b);
            }
        }

        /// <summary>
        /// This covers Average, Minimum, Maximum and Transient, but not CW, and a passing run ends
        /// with Transient set.
        /// </summary>
        [TestMethod()]
        public void Feed1Type()
        {
            {
                CyPowerMeterMeasurementTypeEnum a = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeAverage;
                Interface.Feed1Type = a;
                CyPowerMeterMeasurementTypeEnum b = Interface.Feed1Type;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementTypeEnum a = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeMinimum;
                Interface.Feed1Type = a;
                CyPowerMeterMeasurementTypeEnum b = Interface.Feed1Type;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementTypeEnum a = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeMaximum;
                Interface.Feed1Type = a;
                CyPowerMeterMeasurementTypeEnum b = Interface.Feed1Type;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementTypeEnum a = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeTransient;
                Interface.Feed1Type = a;
                CyPowerMeterMeasurementTypeEnum b = Interface.Feed1Type;
                Assert.AreEqual(a, b);
            }
        }

        /// <summary>
        /// The test goes through Off, On and the three windows in that order and leaves Window3
        /// set.
        /// </summary>
        [TestMethod()]
        public void Feed1Gate()
        {
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateOff;
                Interface.Feed1Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed1Gate;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateOn;
                Interface.Feed1Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed1Gate;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateWindow1;
                Interface.Feed1Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed1Gate;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateWindow2;
                Interface.Feed1Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed1Gate;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateWindow3;
                Interface.Feed1Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed1Gate;
                Assert.AreEqual(a, b);
            }
        }

        /// <summary>
        /// AC, Offset and Ratio are written in turn, and Ratio is still set when the test ends.
        /// </summary>
        [TestMethod()]
        public void Operation()
        {
            {
                CyPowerMeterMeasurementOperationEnum a = CyPowerMeterMeasurementOperationEnum.CyPowerMeterMeasurementOperationAC;
                Interface.Operation = a;
                CyPowerMeterMeasurementOperationEnum b = Interface.Operation;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementOperationEnum a = CyPowerMeterMeasurementOperationEnum.CyPowerMeterMeasurementOperationOffset;
                Interface.Operation = a;
                CyPowerMeterMeasurementOperationEnum b = Interface.Operation;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementOperationEnum a = CyPowerMeterMeasurementOperationEnum.CyPowerMeterMeasurementOperationRatio;
                Interface.Operation = a;
                CyPowerMeterMeasurementOperationEnum b = Interface.Operation;
                Assert.AreEqual(a, b);
            }
        }

        /// <summary>
        /// This mirrors Feed1Channel for the second feed, with the same five values in the same
        /// order. When both tests pass, both feed channels are left at Ref.
        /// </summary>
        [TestMethod()]
        public void Feed2Channel()
        {
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed1;
                Interface.Feed2Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed2Channel;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed2;
                Interface.Feed2Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed2Channel;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed3;
                Interface.Feed2Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed2Channel;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelFeed4;
                Interface.Feed2Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed2Channel;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementChannelEnum a = CyPowerMeterMeasurementChannelEnum.CyPowerMeterMeasurementChannelRef;
                Interface.Feed2Channel = a;
                CyPowerMeterMeasurementChannelEnum b = Interface.Feed2Channel;
                Assert.AreEqual(a, b);
            }
        }

        /// <summary>
        /// The same four types as Feed1Type, in the same order. Transient is still set afterwards.
        /// </summary>
        [TestMethod()]
        public void Feed2Type()
        {
            {
                CyPowerMeterMeasurementTypeEnum a = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeAverage;
                Interface.Feed2Type = a;
                CyPowerMeterMeasurementTypeEnum b = Interface.Feed2Type;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementTypeEnum a = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeMinimum;
                Interface.Feed2Type = a;
                CyPowerMeterMeasurementTypeEnum b = Interface.Feed2Type;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementTypeEnum a = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeMaximum;
                Interface.Feed2Type = a;
                CyPowerMeterMeasurementTypeEnum b = Interface.Feed2Type;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementTypeEnum a = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeTransient;
                Interface.Feed2Type = a;
                CyPowerMeterMeasurementTypeEnum b = Interface.Feed2Type;
                Assert.AreEqual(a, b);
            }
        }

        /// <summary>
        /// The same five gates as Feed1Gate, ending at Window3.
        /// </summary>
        [TestMethod()]
        public void Feed2Gate()
        {
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateOff;
                Interface.Feed2Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed2Gate;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateOn;
                Interface.Feed2Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed2Gate;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateWindow1;
                Interface.Feed2Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed2Gate;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateWindow2;
                Interface.Feed2Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed2Gate;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementGateEnum a = CyPowerMeterMeasurementGateEnum.CyPowerMeterMeasurementGateWindow3;
                Interface.Feed2Gate = a;
                CyPowerMeterMeasurementGateEnum b = Interface.Feed2Gate;
                Assert.AreEqual(a, b);
            }
        }

        [TestMethod()]
        public void Fetch()
        {
            // The int argument is 0. The call's result isn't kept, so this passes unless Fetch
            // throws.
            int a = 0;
            // Measure and Read get the same int 0 argument and have their results compared with
            // 0.0. This call's return value is dropped instead.
            Interface.Fetch(a);
        }

        [TestMethod()]
        public void LimitAutoClear()
        {
            {
                CyPowerMeterMeasurementLimitAutoClearEnum a = CyPowerMeterMeasurementLimitAutoClearEnum.CyPowerMeterMeasurementLimitAutoClearFalse;
                Interface.LimitAutoClear = a;
                CyPowerMeterMeasurementLimitAutoClearEnum b = Interface.LimitAutoClear;
                Assert.AreEqual(a, b);
            }
            {
                // Reinitiate is checked between False and True. The test leaves True set, unlike
                // the False that ConfigureLimits passes.
                CyPowerMeterMeasurementLimitAutoClearEnum a = CyPowerMeterMeasurementLimitAutoClearEnum.CyPowerMeterMeasurementLimitAutoClearReinitiate;
                Interface.LimitAutoClear = a;
                CyPowerMeterMeasurementLimitAutoClearEnum b = Interface.LimitAutoClear;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementLimitAutoClearEnum a = CyPowerMeterMeasurementLimitAutoClearEnum.CyPowerMeterMeasurementLimitAutoClearTrue;
                Interface.LimitAutoClear = a;
                CyPowerMeterMeasurementLimitAutoClearEnum b = Interface.LimitAutoClear;
                Assert.AreEqual(a, b);
            }
        }

        /// <summary>
        /// true is written first and false last, so a passing run leaves LimitEnabled false.
        /// </summary>
        [TestMethod()]
        public void LimitEnabled()
        {
            {
                bool a = true;
                Interface.LimitEnabled = a;
                bool b = Interface.LimitEnabled;
                Assert.AreEqual(a, b);
            }
            {
                bool a = false;
                Interface.LimitEnabled = a;
                bool b = Interface.LimitEnabled;
                Assert.AreEqual(a, b);
            }
        }

        [TestMethod()]
        public void LimitFails()
        {
            // Nothing is written first. The expected 0 therefore depends on what the instrument
            // holds when this test runs, and MSTest doesn't promise an order between test methods.
            int a = Interface.LimitFails;
            // This compares two ints, so a fail count of 1 or more makes the test fail, with both
            // numbers in the message.
            Assert.AreEqual(0, a);
        }

        [TestMethod()]
        public void LimitLower()
        {
            // Assert.AreEqual on two doubles compares them exactly, with no delta. Zero is stored
            // exactly. A value the instrument rounded, such as 0.1 coming back as 0.1000001, would
            // fail.
            double a = 0;
            Interface.LimitLower = a;
            double b = Interface.LimitLower;
            // This single write can't show the setter took effect when the property already held
            // 0.
            Assert.AreEqual(a, b);
        }

        /// <summary>
        /// This is the same exact-zero round trip as LimitLower. Both limits end at 0, the same
        /// pair of values that ConfigureLimits passes.
        /// </summary>
        [TestMethod()]
        public void LimitUpper()
        {
            double a = 0;
            Interface.LimitUpper = a;
            double b = Interface.LimitUpper;
            Assert.AreEqual(a, b);
        }

        /// <summary>
        /// a starts at 0, but the return value overwrites it, so the assertion sees only what
        /// Measure returns for argument 0.
        /// </summary>
        [TestMethod()]
        public void Measure()
        {
            double a = 0;
            int b = 0;
            a = Interface.Measure(b);
            // 0.0 is compared exactly. A reading of -30.5, or even 1e-12, fails.
            Assert.AreEqual(0.0, a);
        }

        [TestMethod()]
        public void Offset()
        {
            // This round-trips 0, the same value ConfigureOffset passes, so the read can't tell
            // this write apart from an earlier ConfigureOffset call.
            double a = 0;
            Interface.Offset = a;
            double b = Interface.Offset;
            Assert.AreEqual(a, b);
        }

        /// <summary>
        /// The test ends with false, while ConfigureOffset passes true. Which state the instrument
        /// holds later depends on which of the two ran last.
        /// </summary>
        [TestMethod()]
        public void OffsetEnabled()
        {
            {
                bool a = true;
                Interface.OffsetEnabled = a;
                bool b = Interface.OffsetEnabled;
                Assert.AreEqual(a, b);
            }
            {
                bool a = false;
                Interface.OffsetEnabled = a;
                bool b = Interface.OffsetEnabled;
                Assert.AreEqual(a, b);
            }
        }

        [TestMethod()]
        public void RatioUnits()
        {
            {
                // DB is written before Percent, and the test leaves Percent set.
                CyPowerMeterMeasurementRatioUnitsEnum a = CyPowerMeterMeasurementRatioUnitsEnum.CyPowerMeterMeasurementRatioUnitsDB;
                Interface.RatioUnits = a;
                CyPowerMeterMeasurementRatioUnitsEnum b = Interface.RatioUnits;
                Assert.AreEqual(a, b);
            }
            {
                CyPowerMeterMeasurementRatioUnitsEnum a = CyPowerMeterMeasurementRatioUnitsEnum.CyPowerMeterMeasurementRatioUnitsPercent;
                Interface.RatioUnits = a;
                CyPowerMeterMeasurementRatioUnitsEnum b = Interface.RatioUnits;
                Assert.AreEqual(a, b);
            }
        }

        [TestMethod()]
        public void Read()
        {
            double a = 0;
            int b = 0;
            a = Interface.Read(b);
            // This is the same exact 0.0 comparison as Measure, after a call with the same int 0
            // argument.
            Assert.AreEqual(0.0, a);
        }

        /// <summary>
        /// The test ends with false, the opposite of the two true flags that ConfigureRelative
        /// passes.
        /// </summary>
        [TestMethod()]
        public void RelativeEnabled()
        {
            {
                bool a = true;
                Interface.RelativeEnabled = a;
                bool b = Interface.RelativeEnabled;
                Assert.AreEqual(a, b);
            }
            {
                bool a = false;
                Interface.RelativeEnabled = a;
                bool b = Interface.RelativeEnabled;
                Assert.AreEqual(a, b);
            }
        }

        [TestMethod()]
        public void Resolution()
        {
            // default(int) is 0, so this only round-trips zero.
            int a = default(int);
            Interface.Resolution = a;
            int b = Interface.Resolution;
            // A mismatch here means the instrument returned a resolution other than 0 after being
            // set to 0.
            Assert.AreEqual(a, b);
        }

        [TestMethod()]
        public void Units()
        {
            // Both units are checked in one test by reusing a and b. The test leaves Watts set.
            CyPowerMeterMeasurementUnitsEnum a = CyPowerMeterMeasurementUnitsEnum.CyPowerMeterMeasurementUnitsDBM;
            Interface.Units = a;
            CyPowerMeterMeasurementUnitsEnum b = Interface.Units;
            Assert.AreEqual(a, b);
            a = CyPowerMeterMeasurementUnitsEnum.CyPowerMeterMeasurementUnitsWatts;
            Interface.Units = a;
            b = Interface.Units;
            Assert.AreEqual(a, b);
        }

        [TestMethod()]
        public void ExpressionCatalog()
        {
            string a = Interface.ExpressionCatalog;
            // Any returned text, even a single space, makes this fail. A null return fails too,
            // because null doesn't equal the expected string.
            Assert.AreEqual(@"", a);
        }

        [TestMethod()]
        public void LimitFail()
        {
            // This only reads the flag, so the expected true depends on the limit state the
            // instrument is in at that moment.
            bool a = Interface.LimitFail;
            Assert.AreEqual(true, a);
        }
        
        [TestMethod()]
        public void ConfigureScalarPower()
        {
            // default(double) is 0.0, so both numeric arguments are zero.
            double a = default(double);
            double b = default(double);
            // c is passed as an empty string, not as null.
            string c = "";
            // Nothing is read back, so the test passes as long as the call returns without
            // throwing.
            Interface.ConfigureScalarPower(a, b, c);
        }

        [TestMethod()]
        public void FetchBuffer()
        {
            // If FetchBuffer returned null, reading Length would throw NullReferenceException. The
            // test would then end as an error rather than as a failed assertion.
            double[] a = Interface.FetchBuffer();
            // The test passes only for an empty array. A buffer holding even one reading fails.
            Assert.AreEqual(0, a.Length);
        }

        [TestMethod()]
        public void ReadBuffer()
        {
            // This makes the same length-zero check as FetchBuffer, so a null return likewise
            // surfaces as an exception rather than an assertion failure.
            double[] a = Interface.ReadBuffer();
            Assert.AreEqual(0, a.Length);
        }

        [TestMethod()]
        public void QueryConfiguration()
        {
            {
                // The property is only read, never written, so the expected empty text depends on
                // the instrument's state when the test runs. Any non-empty result fails.
                string a = Interface.QueryConfiguration;
                Assert.AreEqual(@"", a);
            }
        }
        
    }
}
