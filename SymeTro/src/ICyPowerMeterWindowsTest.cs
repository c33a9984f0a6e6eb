/*
 * Checks the driver's window collection. Count must be exactly 2, the names at indexes 1 and 2
 * must be Upper and Lower, and looking up each window by its name must return a non-null object.
 */
namespace SymeTro
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.TestClass]
    public class ICyPowerMeterWindowsTest : BaseTest
    {
        protected FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterWindows Interface { get; private set; }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestInitialize]
        public override void _Init()
        {
            base._Init();

            Interface = Driver as FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterWindows;
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Count()
        {
            int actual = Interface.Count;
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<int>(2, actual);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Name()
        {
            string[] names = { "Upper", "Lower" };

            // Name is indexed from 1, so i runs from 1 to 2 while the local array is read at i -
            // 1. For i = 1 the test compares "Upper", and for i = 2 it compares "Lower".
            for (int i = 1; i <= names.Length; i++)
            {
                string actual = Interface.Name[i];
                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<string>(names[i - 1], actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Item()
        {
            // The loop bound comes from Interface.Count, read again on each pass. Item therefore
            // covers every window the driver reports, not just the two names listed in the Name
            // test.
            for (int i = 1; i <= Interface.Count; i++)
            {
                object actual = Interface[Interface.Name[i]];
                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.IsNotNull(actual);
            }
        }
    }
}
