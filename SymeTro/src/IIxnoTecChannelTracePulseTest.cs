using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;

using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    ///<summary>
    ///This is a test class for IIxnoTecChannelTracePulseTest Class and is intended
    ///to contain all IIxnoTecChannelTracePulseTest Unit Tests
    ///</summary>
    [TestClass()]
    public class IIxnoTecChannelTracePulseTest : BaseTest
    {
        /// <summary>
        /// Interface is null if channel 1 does not implement this interface, because _Init uses an
        /// as cast.
        /// </summary>
        protected IIxnoTecChannelTracePulse Interface { get; private set; }

        ///<summary>
        ///Use TestInitialize to run code before running each test
        ///</summary>
        [TestInitialize()]
        public override void _Init()
        {
            base._Init();
            // This uses the same channel 1 lookup as the other channel tests, cast to the trace
            // pulse interface.
            Interface = ((Driver as IIxnoTecChannels)[(Driver as IIxnoTecChannels).get_Name(1)]) as IIxnoTecChannelTracePulse;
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
        ///A test for DutyCycle
        ///</summary>
        [TestMethod()]
        public void DutyCycle()
        {
            // The pulse selector is cast from 1, which C# allows whether or not 1 is a named
            // member.
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            // The indexed property is reached through its get_ accessor, as C# requires for COM
            // indexed properties with arguments. The result must be exactly 0.
            double actual = Interface.get_DutyCycle(pulse);
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for Duration
        ///</summary>
        [TestMethod()]
        public void Duration()
        {
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            double actual = Interface.get_Duration(pulse);
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for Frequency
        ///</summary>
        [TestMethod()]
        public void Frequency()
        {
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            double actual = Interface.get_Frequency(pulse);
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for Period
        ///</summary>
        [TestMethod()]
        public void Period()
        {
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            double actual = Interface.get_Period(pulse);
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for Separation
        ///</summary>
        [TestMethod()]
        public void Separation()
        {
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            double actual = Interface.get_Separation(pulse);
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for TransitionNegativeDuration
        ///</summary>
        [TestMethod()]
        public void TransitionNegativeDuration()
        {
            // Transition selectors are cast from 1 in the same way as the pulse selectors.
            IxnoTecChannelTransitionEnum negativeTransition = (IxnoTecChannelTransitionEnum)1;
            double actual = Interface.get_TransitionNegativeDuration(negativeTransition);
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for TransitionNegativeOccurrence
        ///</summary>
        [TestMethod()]
        public void TransitionNegativeOccurrence()
        {
            IxnoTecChannelTransitionEnum negativeTransition = (IxnoTecChannelTransitionEnum)1;
            double actual = Interface.get_TransitionNegativeOccurrence(negativeTransition);
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for TransitionPositiveDuration
        ///</summary>
        [TestMethod()]
        public void TransitionPositiveDuration()
        {
            IxnoTecChannelTransitionEnum positiveTransition = (IxnoTecChannelTransitionEnum)1;
            double actual = Interface.get_TransitionPositiveDuration(positiveTransition);
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for TransitionPositiveOccurrence
        ///</summary>
        [TestMethod()]
        public void TransitionPositiveOccurrence()
        {
            IxnoTecChannelTransitionEnum positiveTransition = (IxnoTecChannelTransitionEnum)1;
            double actual = Interface.get_TransitionPositiveOccurrence(positiveTransition);
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for DurationReference
        ///</summary>
        [TestMethod()]
        public void DurationReference()
        {
            // DurationReference is the only value in this class that is written and read back; 0
            // must return unchanged.
            double data = 0;
            Interface.DurationReference = data;
            double actual = Interface.DurationReference;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for DurationReferenceDefault
        ///</summary>
        [TestMethod()]
        public void DurationReferenceDefault()
        {
            // The reset and transition-reference calls below are not followed by any check. Each
            // test passes unless the call throws.
            Interface.DurationReferenceDefault();
        }

        ///<summary>
        ///A test for GetTransitionReferences
        ///</summary>
        [TestMethod()]
        public void GetTransitionReferences()
        {
            // Any result is discarded and not inspected.
            Interface.GetTransitionReferences();
        }

        ///<summary>
        ///A test for SetTransitionReferences
        ///</summary>
        [TestMethod()]
        public void SetTransitionReferences()
        {
            // This is a one-element array holding 0.0. Positive and negative both refer to this
            // same array, because arrays are reference types.
            double[] negative = new double[1];
            double[] positive = negative;
            // The array is passed by ref, so the driver may replace the array that positive refers
            // to. Negative still holds the original one.
            Interface.SetTransitionReferences(ref positive);
        }

        ///<summary>
        ///A test for SetTransitionReferencesDefault
        ///</summary>
        [TestMethod()]
        public void SetTransitionReferencesDefault()
        {
            // No value is read back to confirm which references are in effect afterwards.
            Interface.SetTransitionReferencesDefault();
        }

        ///<summary>
        ///A test for GetDutyCycleEx
        ///</summary>
        [TestMethod()]
        public void GetDutyCycleEx()
        {
            // The Ex getters take the same selector as the get_ accessors above and are likewise
            // expected to return exactly 0.
            double dutyCycle;
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            dutyCycle = Interface.GetDutyCycleEx(pulse);
            Assert.AreEqual(0, dutyCycle);
        }

        ///<summary>
        ///A test for GetDurationEx
        ///</summary>
        [TestMethod()]
        public void GetDurationEx()
        {
            double duration;
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            duration = Interface.GetDurationEx(pulse);
            Assert.AreEqual(0, duration);
        }

        ///<summary>
        ///A test for GetFrequencyEx
        ///</summary>
        [TestMethod()]
        public void GetFrequencyEx()
        {
            double frequency;
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            frequency = Interface.GetFrequencyEx(pulse);
            Assert.AreEqual(0, frequency);
        }

        ///<summary>
        ///A test for GetPeriodEx
        ///</summary>
        [TestMethod()]
        public void GetPeriodEx()
        {
            double period;
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            period = Interface.GetPeriodEx(pulse);
            Assert.AreEqual(0, period);
        }

        ///<summary>
        ///A test for GetSeparationEx
        ///</summary>
        [TestMethod()]
        public void GetSeparationEx()
        {
            double separation;
            IxnoTecChannelPulseEnum pulse = (IxnoTecChannelPulseEnum)1;
            separation = Interface.GetSeparationEx(pulse);
            Assert.AreEqual(0, separation);
        }

        ///<summary>
        ///A test for GetTransitionNegativeDurationEx
        ///</summary>
        [TestMethod()]
        public void GetTransitionNegativeDurationEx()
        {
            // The transition Ex getters use the transition selector cast from 1 and expect 0.
            double duration;
            IxnoTecChannelTransitionEnum transition = (IxnoTecChannelTransitionEnum)1;
            duration = Interface.GetTransitionNegativeDurationEx(transition);
            Assert.AreEqual(0, duration);
        }

        ///<summary>
        ///A test for GetTransitionNegativeOccurrenceEx
        ///</summary>
        [TestMethod()]
        public void GetTransitionNegativeOccurrenceEx()
        {
            double occurrence;
            IxnoTecChannelTransitionEnum transition = (IxnoTecChannelTransitionEnum)1;
            occurrence = Interface.GetTransitionNegativeOccurrenceEx(transition);
            Assert.AreEqual(0, occurrence);
        }

        ///<summary>
        ///A test for GetTransitionPositiveDurationEx
        ///</summary>
        [TestMethod()]
        public void GetTransitionPositiveDurationEx()
        {
            double duration;
            IxnoTecChannelTransitionEnum transition = (IxnoTecChannelTransitionEnum)1;
            duration = Interface.GetTransitionPositiveDurationEx(transition);
            Assert.AreEqual(0, duration);
        }

        ///<summary>
        ///A test for GetTransitionPositiveOccurrenceEx
        ///</summary>
        [TestMethod()]
        public void GetTransitionPositiveOccurrenceEx()
        {
            double occurrence;
            IxnoTecChannelTransitionEnum transition = (IxnoTecChannelTransitionEnum)1;
            occurrence = Interface.GetTransitionPositiveOccurrenceEx(transition);
            Assert.AreEqual(0, occurrence);
        }
    }
}
