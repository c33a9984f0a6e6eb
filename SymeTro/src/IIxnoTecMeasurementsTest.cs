using Microsoft.VisualStudio.TestTools.UnitTesting;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    /// <summary>
    /// This is a test class for IIxnoTecMeasurements and is intended
    /// to contain all IIxnoTecMeasurements Unit Tests
    /// </summary>
    [TestClass]
    public class IIxnoTecMeasurementsTest : BaseTest
    {
        /// <summary>
        /// Driver 变量
        /// </summary>
        protected IIxnoTecMeasurements Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // If the driver does not implement IIxnoTecMeasurements, the as-cast leaves Interface
            // null, so every test fails with a NullReferenceException rather than an assertion
            // message.
            Interface = Driver as IIxnoTecMeasurements;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        /// <summary>
        /// A test for Count
        /// </summary>
        [TestMethod]
        public void Count()
        {
            int response = Interface.Count;
            // The meter must report exactly four measurements. Item iterates up to this Count, so
            // a different number also changes how many names Item checks.
            Assert.AreEqual(4, response);
        }

        /// <summary>
        /// A test for Name
        /// </summary>
        [TestMethod()]
        public void Name()
        {
            string[] expected = new string[] { "1", "2", "3", "4" };
            // Driver indexes are 1-based, so index i is compared with expected[i - 1]. Index 1
            // must return "1".
            for (int i = 1; i <= expected.Length; i++)
            {
                string response = Interface.get_Name(i);
                Assert.AreEqual(expected[i - 1], response);
            }
        }

        /// <summary>
        /// A test for Item
        /// </summary>
        [TestMethod]
        public void Item()
        {
            for (int i = 1; i <= Interface.Count; i++)
            {
                string name = Interface.get_Name(i);
                // The lookup uses names returned by get_Name, so a failure in Name also shows up
                // here.
                object response = Interface[name];
                Assert.IsNotNull(response);
            }

        }

        /// <summary>
        /// A test for Abort
        /// </summary>
        [TestMethod]
        public void Abort()
        {
            Interface.Abort();

        }

        /// <summary>
        /// A test for Initiate
        /// </summary>
        [TestMethod]
        public void Initiate()
        {
            Interface.Initiate();
        }

        /// <summary>
        /// A test for IsOperationComplete
        /// </summary>
        [TestMethod]
        public void IsOperationComplete()
        {
            // The return value is discarded. The test passes whenever the call does not throw.
            Interface.IsOperationComplete();
        }

    
    }
}
