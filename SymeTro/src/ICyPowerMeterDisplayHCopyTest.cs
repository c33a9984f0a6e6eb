/*
 * Checks the driver's hard-copy interface. One test only calls the screen-dump method and passes
 * if nothing throws. The other writes each data format and reads it back.
 */
using FENVIRIX.CyPowerMeter.Interop;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
    // 测试ICyPowerMeterDisplayHCopy
    [TestClass]
    public class ICyPowerMeterDisplayHCopyTest : BaseTest
    {
        protected ICyPowerMeterDisplayHCopy Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            Interface = Driver as ICyPowerMeterDisplayHCopy;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        [TestMethod]
        public void GetScreenDump()
        {
            // No result is asserted, so success here means only that the call returned without an
            // exception.
            Interface.GetScreenDump();
        }

        [TestMethod]
        public void DataFormat()
        {
            // Each write is followed at once by a read. BMP is set first and PNG second, so the
            // driver must switch between them for both checks to pass.
            CyPowerMeterHCopyDataFormatEnum set, get;

            set = CyPowerMeterHCopyDataFormatEnum.CyPowerMeterHCopyDataFormatBMP;
            Interface.DataFormat = set;
            get = Interface.DataFormat;
            Assert.AreEqual(set, get);

            set = CyPowerMeterHCopyDataFormatEnum.CyPowerMeterHCopyDataFormatPNG;
            Interface.DataFormat = set;
            get = Interface.DataFormat;
            Assert.AreEqual(set, get);
        }
    }
}
