using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;

using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    ///<summary>
    ///This is a test class for IIviPwrMeterAveragingTest Class and is intended
    ///to contain all IIviPwrMeterAveragingTest Unit Tests
    ///</summary>
    [TestClass()]
    public class IIviPwrMeterAveragingTest : BaseTest
    {
        protected Ivi.PwrMeter.Interop.IIviPwrMeterAveraging Interface { get; private set; }

        ///<summary>
        ///Use TestInitialize to run code before running each test
        ///</summary>
        [TestInitialize()]
        public override void _Init()
        {
            base._Init();
            // Channel 1 of the IVI channel collection is cast to the averaging interface. A failed
            // as cast leaves Interface null.
            Interface = ((Driver as Ivi.PwrMeter.Interop.IIviPwrMeterChannels)[(Driver as Ivi.PwrMeter.Interop.IIviPwrMeterChannels).get_Name(1)]) as Ivi.PwrMeter.Interop.IIviPwrMeterAveraging;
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
        ///A test for AutoEnabled
        ///</summary>
        [TestMethod()]
        public void AutoEnabled()
        {
            bool data = true;
            // True is written before false, so neither value can pass merely by being the current
            // state.
            Interface.AutoEnabled = data;
            bool actual = Interface.AutoEnabled;
            Assert.AreEqual(data, actual);

            data = false;
            Interface.AutoEnabled = data;
            actual = Interface.AutoEnabled;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for Count
        ///</summary>
        [TestMethod()]
        public void Count()
        {
            int data = 0;
            // The value read back must equal the written value exactly.
            Interface.Count = data;
            int actual = Interface.Count;
            Assert.AreEqual(data, actual);
        }
    }
}
