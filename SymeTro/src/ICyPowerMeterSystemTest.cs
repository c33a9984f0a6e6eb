/*
 * Tests system-level members of the power meter driver through Driver cast straight to the system
 * interface, with no channel selected. Settable properties are written and read back.
 * SerialNumber, SocketNumber and Version are asserted equal to an empty string. The remaining
 * methods are called with fixed arguments and pass when they do not throw. ReadString and
 * ReadBytes first send an identification query with WriteString, so the raw write and read members
 * are used as a pair.
 */
namespace SymeTro
{
    [Microsoft.VisualStudio.TestTools.UnitTesting.TestClass]
    public class ICyPowerMeterSystemTest : BaseTest
    {
        protected FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterSystem Interface { get; private set; }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestInitialize]
        public override void _Init()
        {
            base._Init();

            // No channel lookup happens here. The whole driver object is cast, giving null if it
            // lacks the interface.
            Interface = Driver as FENVIRIX.CyPowerMeter.Interop.ICyPowerMeterSystem;
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void CalibratorEnabled()
        {
            {
                // bool

                bool expected = true;

                // Round-trips true and then false, asserting after each write.
                Interface.CalibratorEnabled = expected;
                bool actual = Interface.CalibratorEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.CalibratorEnabled = expected;
                actual = Interface.CalibratorEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void CommsFormatPreset()
        {
            // CyPowerMeterSystemPresetEnum

            FENVIRIX.CyPowerMeter.Interop.CyPowerMeterSystemPresetEnum Preset = FENVIRIX.CyPowerMeter.Interop.CyPowerMeterSystemPresetEnum.CyPowerMeterSystemPreset31;

            // Sends preset 31. No state is checked afterwards.
            Interface.CommsFormatPreset(Preset);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void DisableLocalControls()
        {
            Interface.DisableLocalControls();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void EnableLocalControls()
        {
            Interface.EnableLocalControls();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void GetScreenBitmap()
        {
            // The returned bitmap is discarded; only a completed call is required.
            Interface.GetScreenBitmap();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Preset()
        {
            Interface.Preset();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void RecallState()
        {
            // string

            string FileName = "1";

            // Uses the same name "1" that SaveState writes, though neither test calls the other.
            Interface.RecallState(FileName);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void SaveState()
        {
            // string

            string FileName = "1";

            Interface.SaveState(FileName);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void SerialNumber()
        {
            string actual = Interface.SerialNumber;
            // Asserts exactly an empty string, so any non-empty serial number fails the test.
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<string>("", actual);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void TimeoutMilliseconds()
        {
            {
                // int

                int expected = 0;

                // Only a zero timeout is round-tripped.
                Interface.TimeoutMilliseconds = expected;
                int actual = Interface.TimeoutMilliseconds;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<int>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void WaitForOperationComplete()
        {
            // int

            int TimeoutMilliseconds = 0;

            Interface.WaitForOperationComplete(TimeoutMilliseconds);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void SocketNumber()
        {
            string actual = Interface.SocketNumber;
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<string>("", actual);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void Version()
        {
            string actual = Interface.Version;
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<string>("", actual);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void GetScreenBitmapToFile()
        {
            // string

            string FileName = "";

            // int

            int Status = 0;

            // Status is passed by ref, so the driver can write a value back into it. That value is
            // not checked after the call.
            Interface.GetScreenBitmapToFile(FileName, ref Status);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void RecallStateEx()
        {
            // int

            int StateNumber = 0;

            // RecallStateEx and SaveStateEx both use state number 0, and neither test depends on
            // the other.
            Interface.RecallStateEx(StateNumber);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void SaveStateEx()
        {
            // int

            int StateNumber = 0;

            Interface.SaveStateEx(StateNumber);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void TraceEnabled()
        {
            {
                // bool

                bool expected = true;

                Interface.TraceEnabled = expected;
                bool actual = Interface.TraceEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);

                expected = false;

                Interface.TraceEnabled = expected;
                actual = Interface.TraceEnabled;

                Microsoft.VisualStudio.TestTools.UnitTesting.Assert.AreEqual<bool>(expected, actual);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void WriteString()
        {
            // string

            string Command = "";

            Interface.WriteString(Command);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void ReadString()
        {
            // A read needs a response to read, so a query is written first.
            Interface.WriteString("*IDN?");
            // The returned string is discarded; the read only has to succeed.
            Interface.ReadString();
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void ReadBytes()
        {
            // IsNotNull runs first, so a null array fails as an assertion instead of as a
            // NullReferenceException on Length. At least one byte must be returned, so a query is
            // written first.
            Interface.WriteString("*IDN?");
            byte[] response = Interface.ReadBytes();
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.IsNotNull(response);
            Microsoft.VisualStudio.TestTools.UnitTesting.Assert.IsTrue(response.Length > 0);
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.TestMethod]
        public void WriteBytes()
        {
            // byte[]

            byte[] Data = new byte[1];

            // Sends a one-element array holding 0, passed by ref. Its contents after the call are
            // not examined.
            Interface.WriteBytes(ref Data);
        }
    }
}
