using Microsoft.VisualStudio.TestTools.UnitTesting;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    /// <summary>
    /// This is a test class for IIxnoTecChannelList and is intended
    /// to contain all IIxnoTecChannelList Unit Tests
    /// </summary>
    [TestClass]
    public class IIxnoTecChannelListTest : BaseTest
    {
        /// <summary>
        /// Driver 变量
        /// </summary>
        protected IIxnoTecChannelList Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // The list interface comes from channel 1. A null result from the as-cast makes every
            // test below throw.
            Interface = (Driver as IIxnoTecChannels)[(Driver as IIxnoTecChannels).get_Name(1)] as IIxnoTecChannelList;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        /// <summary>
        /// A test for Enable
        /// </summary>
        [TestMethod]
        public void Enable()
        {
            // Sets true then false so both states are verified. The channel is left with the list
            // disabled.
            bool value = true;
            Interface.Enable = value;
            bool retValue = Interface.Enable;
            Assert.AreEqual(value, retValue);

            value = false; 
            Interface.Enable = value;
            retValue = Interface.Enable;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for Interval
        /// </summary>
        [TestMethod]
        public void Interval()
        {
            double value = 0;
            // Only 0 is round-tripped. If the meter reports a set value back differently, exact
            // double AreEqual fails and a delta is needed.
            Interface.Interval = value;

            double retValue = Interface.Interval;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for Offset
        /// </summary>
        [TestMethod]
        public void Offset()
        {
            double value = 0;
            Interface.Offset = value;

            double retValue = Interface.Offset;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for Points
        /// </summary>
        [TestMethod]
        public void Points()
        {
            int value = 0 ;
            // Points must accept 0 and read it back unchanged as an int.
            Interface.Points = value;

            int retValue = Interface.Points;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for SlotCount
        /// </summary>
        [TestMethod]
        public void SlotCount()
        {
            int value = 0 ;
            // SlotCount is likewise only tested at 0.
            Interface.SlotCount = value;

            int retValue = Interface.SlotCount;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for SlotDuration
        /// </summary>
        [TestMethod]
        public void SlotDuration()
        {
            double value = 0;
            Interface.SlotDuration = value;
            double retValue = Interface.SlotDuration;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for StartFrequency
        /// </summary>
        [TestMethod]
        public void StartFrequency()
        {
            double value = 0;
            // Start and stop frequency are set in separate tests, both to 0, so no test sets a
            // start above a stop.
            Interface.StartFrequency = value;
            double retValue = Interface.StartFrequency;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for StopFrequency
        /// </summary>
        [TestMethod]
        public void StopFrequency()
        {
            double value = 0;
            Interface.StopFrequency = value;

            double retValue = Interface.StopFrequency;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for StartTimeSlot
        /// </summary>
        [TestMethod]
        public void StartTimeSlot()
        {
            double value = 0;
            // Start and end time slot follow the same pattern, each set to 0 in its own test.
            Interface.StartTimeSlot = value;
            double retValue = Interface.StartTimeSlot;
            Assert.AreEqual(value, retValue);
        }

        /// <summary>
        /// A test for EndTimeSlot
        /// </summary>
        [TestMethod]
        public void EndTimeSlot()
        {
            double value = 0;
            Interface.EndTimeSlot = value;
            double retValue = Interface.EndTimeSlot;
            Assert.AreEqual(value, retValue);
        }

    }
}
