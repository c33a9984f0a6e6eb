/*
 * Tests the IVI driver operation interface on Driver. Cache, QueryInstrumentStatus, RangeCheck and
 * RecordCoercions are set true then false with a read-back after each write. The interchange-check
 * methods must either succeed or fail with one specific COM error code. InterchangeCheck and
 * Simulate test which writes the driver refuses, and Simulate chooses its expectations from the
 * value it reads before writing. LogicalName, IoResourceDescriptor and DriverSetup are only
 * printed.
 */
namespace SymeTro
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.TestClass]
    public class IIviDriverOperationTest : BaseTest
    {
        protected Ivi.Driver.Interop.IIviDriverOperation Interface { get; private set; }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestInitialize]
        public override void _Init()
        {
            base._Init();

            Interface = Driver as Ivi.Driver.Interop.IIviDriverOperation;
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void InvalidateAllAttributes()
        {
            Interface.InvalidateAllAttributes();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void ClearInterchangeWarnings()
        {
            // A successful call passes. A COMException passes only if its ErrorCode matches the
            // code below, and any other COM error or exception type fails the test.
            // GetNextInterchangeWarning and ResetInterchangeCheck repeat this pattern.
            try
            {
                Interface.ClearInterchangeWarnings();
            }
            catch (System.Runtime.InteropServices.COMException exception)
            {
                // The literal is a uint above int.MaxValue, so unchecked is needed to reinterpret
                // its bits as the negative int that COMException.ErrorCode reports.
                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<int>(unchecked((int)0x80047011), exception.ErrorCode);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void GetNextInterchangeWarning()
        {
            try
            {
                Interface.GetNextInterchangeWarning();
            }
            catch (System.Runtime.InteropServices.COMException exception)
            {
                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<int>(unchecked((int)0x80047011), exception.ErrorCode);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void ResetInterchangeCheck()
        {
            try
            {
                Interface.ResetInterchangeCheck();
            }
            catch (System.Runtime.InteropServices.COMException exception)
            {
                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<int>(unchecked((int)0x80047011), exception.ErrorCode);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void GetNextCoercionRecord()
        {
            // Expects an empty string from the first coercion-record read after setup.
            string actual = Interface.GetNextCoercionRecord();
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<string>("", actual);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void LogicalName()
        {
            string value = Interface.LogicalName;
            // No assertion: the test passes if the property can be read, and the value is only
            // written to the log.
            System.Console.WriteLine("IIviDriverOperation.LogicalName: {0}", value);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void IoResourceDescriptor()
        {
            string value = Interface.IoResourceDescriptor;
            System.Console.WriteLine("IIviDriverOperation.IoResourceDescriptor: {0}", value);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Cache()
        {
            {
                // bool

                bool expected = true;

                Interface.Cache = expected;
                bool actual = Interface.Cache;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.Cache = expected;
                actual = Interface.Cache;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void InterchangeCheck()
        {
            {
                // bool

                bool expected = true;

                // Enabling InterchangeCheck must throw. Assert.Fail raises AssertFailedException,
                // which the COMException catch does not intercept, so a write that succeeds fails
                // the test. A COMException must carry code 0x80047013.
                try
                {
                    Interface.InterchangeCheck = expected;
                    Microsoft.VisualStudio.TestTools.UnitTesting.Assert.Fail("Failed to generate expected exception.");
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<int>(unchecked((int)0x80047013), ex.ErrorCode);
                }

                expected = false;

                // After the refused write, setting false must succeed and read back false.
                Interface.InterchangeCheck = expected;
                bool actual = Interface.InterchangeCheck;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void QueryInstrumentStatus()
        {
            {
                // bool

                bool expected = true;

                Interface.QueryInstrumentStatus = expected;
                bool actual = Interface.QueryInstrumentStatus;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.QueryInstrumentStatus = expected;
                actual = Interface.QueryInstrumentStatus;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void RangeCheck()
        {
            {
                // bool

                bool expected = true;

                Interface.RangeCheck = expected;
                bool actual = Interface.RangeCheck;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.RangeCheck = expected;
                actual = Interface.RangeCheck;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void RecordCoercions()
        {
            {
                // bool

                bool expected = true;

                Interface.RecordCoercions = expected;
                bool actual = Interface.RecordCoercions;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.RecordCoercions = expected;
                actual = Interface.RecordCoercions;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Simulate()
        {
            // The starting value is captured before any write because it decides which branch
            // below applies.
            bool isSimulationEnabled = Interface.Simulate;

            {
                // bool

                bool expected = true;

                Interface.Simulate = expected;
                bool actual = Interface.Simulate;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
                // If Simulate was on at the start, switching it off must throw COMException
                // 0x80047062. Otherwise, writing false must succeed and read back false. In both
                // cases Simulate was first set to true and confirmed.
                if (isSimulationEnabled)
                {
                    try
                    {
                        expected = false;

                        Interface.Simulate = expected;
                        Microsoft.VisualStudio.TestTools.UnitTesting.Assert.Fail("Failed to generate expected exception.");
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<int>(unchecked((int)0x80047062), ex.ErrorCode);
                    }
                }
                else
                {
                    expected = false;

                    Interface.Simulate = expected;
                    actual = Interface.Simulate;

                    Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
                }
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void DriverSetup()
        {
            string value = Interface.DriverSetup;
            // Only printed; any readable value passes.
            System.Console.WriteLine("IIviDriverOperation.DriverSetup: {0}", value);
        }
    }
}
