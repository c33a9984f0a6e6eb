using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;

using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    ///<summary>
    ///This is a test class for IIxnoTecChannelCorrectionsDutyCycleTest Class and is intended
    ///to contain all IIxnoTecChannelCorrectionsDutyCycleTest Unit Tests
    ///</summary>
    [TestClass()]
    public class IIxnoTecChannelCorrectionsDutyCycleTest : BaseTest
    {
        protected IIxnoTecChannelCorrectionsDutyCycle Interface { get; private set; }

        ///<summary>
        ///Use TestInitialize to run code before running each test
        ///</summary>
        [TestInitialize()]
        public override void _Init()
        {
            base._Init();
            // Channel names are fetched by one-based index, so 1 picks the first channel. The as
            // cast yields null if that channel lacks this interface, and every test then fails
            // with NullReferenceException.
            Interface = ((Driver as IIxnoTecChannels)[(Driver as IIxnoTecChannels).get_Name(1)]) as IIxnoTecChannelCorrectionsDutyCycle;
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
            double data = 0;
            Interface.DutyCycle = data;
            double actual = Interface.DutyCycle;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for Enabled
        ///</summary>
        [TestMethod()]
        public void Enabled()
        {
            // Both values are written in turn, so a setter that ignores its input cannot pass just
            // by matching the starting state.
            bool data = true;
            Interface.Enabled = data;
            bool actual = Interface.Enabled;
            Assert.AreEqual(data, actual);

            data = false;
            Interface.Enabled = data;
            actual = Interface.Enabled;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for Configure
        ///</summary>
        [TestMethod()]
        public void Configure()
        {
            bool enabled = true;
            double dutyCycle = 0;
            // There is no assertion; the test passes unless Configure throws.
            Interface.Configure(enabled, dutyCycle);
        }
    }
}
