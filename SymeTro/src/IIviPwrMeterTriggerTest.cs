/*
 * Tests the trigger part of the power meter driver. Source is round-tripped through a long run of
 * values: four named members of the trigger-source enum, then a series of integers cast into the
 * enum, each written and read back in turn. A separate test checks that the internal-trigger
 * sub-interface can be reached.
 */
using Ivi.PwrMeter.Interop;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
    // 测试IviPwrMeterTrigger
    [TestClass]
    public class IIviPwrMeterTriggerTest : BaseTest
    {
        /// <summary>
        /// Obtained by casting the driver itself, not through the root interface's Trigger
        /// property, so the driver object must implement this interface directly.
        /// </summary>
        protected IIviPwrMeterTrigger Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // If the driver does not implement the trigger interface, as yields null and each test
            // fails at its first member access.
            Interface = this.Driver as IIviPwrMeterTrigger;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        [TestMethod]
        public void Source()
        {
            // set and get are reused for every step. Each get comes right after its set, so each
            // assertion checks only the latest write. The first value that fails to round-trip
            // stops the test, and later values go untried.
            IviPwrMeterTriggerSourceEnum set, get;
            set = IviPwrMeterTriggerSourceEnum.IviPwrMeterTriggerSourceImmediate;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            set = IviPwrMeterTriggerSourceEnum.IviPwrMeterTriggerSourceExternal;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            set = IviPwrMeterTriggerSourceEnum.IviPwrMeterTriggerSourceInternal;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            set = IviPwrMeterTriggerSourceEnum.IviPwrMeterTriggerSourceSoftware;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            // C# lets any integer be cast to an enum without checking it against the declared
            // members, so these casts always compile and run. The asserts that follow decide
            // whether the driver keeps each value. The local names are labels only and take no
            // part in the call.
            IviPwrMeterTriggerSourceEnum Off = (IviPwrMeterTriggerSourceEnum)100;
            set = Off;
            Interface.Source = set;
            get = Interface.Source;
            // The generic AreEqual fixes both sides to the enum type, so they compare as enum
            // values.
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum Trigger = (IviPwrMeterTriggerSourceEnum)101;
            set = Trigger;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum Bus = (IviPwrMeterTriggerSourceEnum)102;
            set = Bus;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum TriggerOut = (IviPwrMeterTriggerSourceEnum)103;
            set = TriggerOut;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum Start = (IviPwrMeterTriggerSourceEnum)104;
            set = Start;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum Stop = (IviPwrMeterTriggerSourceEnum)105;
            set = Stop;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum Level = (IviPwrMeterTriggerSourceEnum)106;
            set = Level;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum Rhythm = (IviPwrMeterTriggerSourceEnum)107;
            set = Rhythm;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            // The values jump from the 100s to 200 and 201, and later to 300 and the 400s. Every
            // block has the same set, get, compare shape, so adding a value means copying one
            // block with a new number.
            IviPwrMeterTriggerSourceEnum TIN = (IviPwrMeterTriggerSourceEnum)200;
            set = TIN;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum TINN = (IviPwrMeterTriggerSourceEnum)201;
            set = TINN;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum NTRM = (IviPwrMeterTriggerSourceEnum)300;
            set = NTRM;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            // INT through INTERNALK run from 400 to 406 in steps of one, each with its own local
            // name.
            IviPwrMeterTriggerSourceEnum INT = (IviPwrMeterTriggerSourceEnum)400;
            set = INT;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum INTE = (IviPwrMeterTriggerSourceEnum)401;
            set = INTE;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum INTER = (IviPwrMeterTriggerSourceEnum)402;
            set = INTER;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum INTERN = (IviPwrMeterTriggerSourceEnum)403;
            set = INTERN;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum INTERNA = (IviPwrMeterTriggerSourceEnum)404;
            set = INTERNA;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            IviPwrMeterTriggerSourceEnum INTERNAL = (IviPwrMeterTriggerSourceEnum)405;
            set = INTERNAL;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);

            // This is the last write, so the source setting is left at 406 when cleanup runs.
            IviPwrMeterTriggerSourceEnum INTERNALK = (IviPwrMeterTriggerSourceEnum)406;
            set = INTERNALK;
            Interface.Source = set;
            get = Interface.Source;
            Assert.AreEqual<IviPwrMeterTriggerSourceEnum>(set, get);
        }

        [TestMethod]
        public void Internal()
        {
            // Only non-null is asserted, so this confirms that the property is reachable through
            // the cast made in _Init, without checking any internal-trigger settings.
            IIviPwrMeterInternalTrigger value = Interface.Internal;
            Assert.IsNotNull(value);
        }
    }
}
