using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;
using System.Runtime.InteropServices;

namespace SymeTro
{
    /// <summary>
    /// This is a test class for IIviDriverUtility and is intended
    /// to contain all IIviDriverUtility Unit Tests
    /// </summary>
    [TestClass]
    public class IIviDriverUtilityTest : BaseTest
    {
        /// <summary>
        /// Driver 变量
        /// </summary>
        protected IIviDriverUtility Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // A driver without IIviDriverUtility leaves Interface null, and every test then
            // throws.
            Interface = Driver as IIviDriverUtility;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        /// <summary>
        /// A test for Reset
        /// </summary>
        [TestMethod]
        public void Reset()
        {
            Interface.Reset();
           
        }

        /// <summary>
        /// A test for ResetWithDefaults
        /// </summary>
        [TestMethod]
        public void ResetWithDefaults()
        {
            Interface.ResetWithDefaults();
      
        }

        /// <summary>
        /// A test for Disable
        /// </summary>
        [TestMethod]
        public void Disable()
        {
            Interface.Disable();
        }

        /// <summary>
        /// A test for SelfTest
        /// </summary>
        [TestMethod]
        public void SelfTest()
        {
            int results = 0;
            string message = "";
            // results and message are passed by ref and overwritten by the driver. Only results is
            // checked, and 0 is the passing value.
            Interface.SelfTest(ref results, ref message);
            Assert.AreEqual(0, results);
            
        }

        /// <summary>
        /// A test for ErrorQuery
        /// </summary>
        [TestMethod]
        public void ErrorQuery()
        {
            int errorCode = 0;
            string errorMessage = "";
            Interface.ErrorQuery(ref errorCode, ref errorMessage);
            // Any nonzero error code read from the instrument fails the test.
            Assert.AreEqual(0, errorCode);
        }

        /// <summary>
        /// A test for LockObject
        /// </summary>
        [TestMethod]
        public void LockObject()
        {
            try
            {
                // The call is expected to throw. Assert.Fail raises an AssertFailedException,
                // which is not a COMException, so the catch below does not swallow it.
                Interface.LockObject();
                Assert.Fail("Failed to generate expected exception.");
            }
            catch (COMException e)
            {
                // Only this exact HRESULT passes. Other COM codes fail the assertion, and non-COM
                // exceptions propagate.
                Assert.AreEqual(-2147192815, e.ErrorCode);
            }
        }

        /// <summary>
        /// A test for UnlockObject
        /// </summary>
        [TestMethod]
        public void UnlockObject()
        {
            try
            {
                Interface.UnlockObject();
                Assert.Fail("Failed to generate expected exception.");
            }
            catch (COMException e)
            {
                Assert.AreEqual(-2147192815, e.ErrorCode);
            }
        }
    }
}
