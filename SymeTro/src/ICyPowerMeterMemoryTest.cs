/*
 * Exercises the driver's memory interface. Some tests read a catalog, register or count property
 * and compare it with a fixed value. Others call an operation and pass as long as no exception
 * escapes. Numeric and enum arguments are built with new int(), new short() or new on the enum, so
 * each of them is zero.
 */
using FENVIRIX.CyPowerMeter.Interop;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
    // 测试ICyPowerMeterMemory
    [TestClass]
    public class ICyPowerMeterMemoryTest : BaseTest
    {
        protected ICyPowerMeterMemory Interface { get; private set; }
        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            Interface = this.Driver as ICyPowerMeterMemory;
        }
        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }
        [TestMethod]
        public void CalCatalog()
        {
            var value = Interface.CalCatalog;
            Assert.AreEqual("", value);
        }
        [TestMethod]
        public void CalCatalogAll()
        {
            var value = Interface.CalCatalogAll;
            Assert.AreEqual("", value);
        }
        [TestMethod]
        public void FreqPoints()
        {
            var value = Interface.FreqPoints;
            Assert.AreEqual(0.0, value);
        }
        [TestMethod]
        public void SaveRecallRegisterAvailable()
        {
            // new int() is zero, so availability is queried for register index 0.
            int index = new int();
            var value = Interface.get_SaveRecallRegisterAvailable(index);
            Assert.AreEqual(0.0, value);
        }
        [TestMethod]
        public void SaveRecallRegisterState()
        {
            var value = Interface.SaveRecallRegisterState;
            Assert.AreEqual("", value);
        }
        [TestMethod]
        public void SaveRecalRegisterNames()
        {
            var value = Interface.SaveRecalRegisterNames;
            Assert.AreEqual("", value);
        }
        [TestMethod]
        public void GetFreeMemory()
        {
            // new on an enum gives its zero value, whichever member that is.
            CyPowerMeterMemoryEnum type = new CyPowerMeterMemoryEnum();
            int freeMem = new int();
            // freeMem is not read after the call, and nothing is asserted, so only a normal return
            // is checked.
            Interface.GetFreeMemory(type, freeMem);
        }
        [TestMethod]
        public void ClearContents()
        {
            int register = new int();
            string password = "";
            // Register 0 is the target; with no assertion after the call, success means the driver
            // did not throw.
            Interface.ClearContents(register, password);
        }
        [TestMethod]
        public void ClearTableContents()
        {
            int table = new int();
            Interface.ClearTableContents(table);
        }
        [TestMethod]
        public void SaveRecallRegisterList()
        {
            int table = new int();
            var value = Interface.get_SaveRecallRegisterList(table);
            Assert.AreEqual("", value);
        }
        [TestMethod]
        public void GetRegisterNumber()
        {
            short Number = new short();
            string Name = "";
            // The result comes back as a short and is compared with 0, the register number this
            // test expects for the given name.
            Number = Interface.GetRegisterNumber(Name);
            Assert.AreEqual(0, Number);
        }
        [TestMethod]
        public void AssignName()
        {
            string Name = "";
            short SourceRegister = new short();
            int DestinationRegister = new int();
            // The source register is a short and the destination an int, and both are zero here;
            // the call is checked only for not throwing.
            Interface.AssignName(Name, SourceRegister, DestinationRegister);
        }
    }
}
