/*
 * Reads the Description, Revision and Vendor identity strings from Driver cast to the IVI
 * component identity interface. Each one is printed to the console and asserted to be non-empty.
 */
namespace SymeTro
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.TestClass]
    public class IIviComponentIdentityTest : BaseTest
    {
        protected Ivi.Driver.Interop.IIviComponentIdentity Interface { get; private set; }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestInitialize]
        public override void _Init()
        {
            base._Init();

            Interface = Driver as Ivi.Driver.Interop.IIviComponentIdentity;
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Description()
        {
            string value = Interface.Description;
            System.Console.WriteLine("IIviComponentIdentity.Description: {0}", value);
            // Printing comes before the assert, so the value shows in the test output even when
            // the length check fails. A null value throws NullReferenceException at Length instead
            // of producing a failed assertion.
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.IsTrue(value.Length > 0);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Revision()
        {
            string value = Interface.Revision;
            System.Console.WriteLine("IIviComponentIdentity.Revision: {0}", value);
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.IsTrue(value.Length > 0);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Vendor()
        {
            string value = Interface.Vendor;
            System.Console.WriteLine("IIviComponentIdentity.Vendor: {0}", value);
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.IsTrue(value.Length > 0);
        }
    }
}
