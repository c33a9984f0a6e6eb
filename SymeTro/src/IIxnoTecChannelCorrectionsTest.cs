using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;

using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    ///<summary>
    ///This is a test class for IIxnoTecChannelCorrectionsTest Class and is intended
    ///to contain all IIxnoTecChannelCorrectionsTest Unit Tests
    ///</summary>
    [TestClass()]
    public class IIxnoTecChannelCorrectionsTest : BaseTest
    {
        protected IIxnoTecChannelCorrections Interface { get; private set; }

        ///<summary>
        ///Use TestInitialize to run code before running each test
        ///</summary>
        [TestInitialize()]
        public override void _Init()
        {
            base._Init();
            // Channel 1 is cast to the corrections interface. If it is null, every test throws
            // before reaching its assertion.
            Interface = ((Driver as IIxnoTecChannels)[(Driver as IIxnoTecChannels).get_Name(1)]) as IIxnoTecChannelCorrections;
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
        ///A test for OffsetEnabled
        ///</summary>
        [TestMethod()]
        public void OffsetEnabled()
        {
            // True then false is written, so the setter is exercised in both directions whatever
            // the starting state.
            bool data = true;
            Interface.OffsetEnabled = data;
            bool actual = Interface.OffsetEnabled;
            Assert.AreEqual(data, actual);

            data = false;
            Interface.OffsetEnabled = data;
            actual = Interface.OffsetEnabled;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for ConfigureOffset
        ///</summary>
        [TestMethod()]
        public void ConfigureOffset()
        {
            bool enabled = true;
            double offset = 0;
            // This passes unless ConfigureOffset throws; OffsetEnabled and Offset are not read
            // back.
            Interface.ConfigureOffset(enabled, offset);
        }

        ///<summary>
        ///A test for DutyCycle
        ///</summary>
        [TestMethod()]
        public void DutyCycle()
        {
            // DutyCycle and Frequency are sub-interfaces, and only their presence is checked.
            IIxnoTecChannelCorrectionsDutyCycle data = Interface.DutyCycle;
            Assert.IsNotNull(data);
        }

        ///<summary>
        ///A test for Frequency
        ///</summary>
        [TestMethod()]
        public void Frequency()
        {
            IIxnoTecChannelCorrectionsFrequency data = Interface.Frequency;
            Assert.IsNotNull(data);
        }
    }
}
