using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.Driver.Interop;

using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    ///<summary>
    ///This is a test class for IIxnoTecTimeGateTest Class and is intended
    ///to contain all IIxnoTecTimeGateTest Unit Tests
    ///</summary>
    [TestClass()]
    public class IIxnoTecTimeGateTest : BaseTest
    {
        protected IIxnoTecTimeGate Interface { get; private set; }

        ///<summary>
        ///Use TestInitialize to run code before running each test
        ///</summary>
        [TestInitialize()]
        public override void _Init()
        {
            base._Init();
            // Channel 1 is looked up twice: once to index into its gate collection, and once to
            // ask that collection for the name of gate 1. If channel 1 does not implement
            // IIxnoTecTimeGates, the as cast gives null and the indexer throws.
            Interface =
                ((Driver as IIxnoTecChannels
                )[(Driver as IIxnoTecChannels).get_Name(1)] as IIxnoTecTimeGates
                )[((
                Driver as IIxnoTecChannels
                )[(Driver as IIxnoTecChannels).get_Name(1)] as IIxnoTecTimeGates).get_Name(1)];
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
        ///A test for Length
        ///</summary>
        [TestMethod()]
        public void Length()
        {
            double data = 0;
            Interface.Length = data;
            double actual = Interface.Length;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for Start
        ///</summary>
        [TestMethod()]
        public void Start()
        {
            double data = 0;
            Interface.Start = data;
            double actual = Interface.Start;
            Assert.AreEqual(data, actual);
        }

        ///<summary>
        ///A test for Configure
        ///</summary>
        [TestMethod()]
        public void Configure()
        {
            double start = 0;
            double length = 0;
            // Configure returns nothing; the test passes unless it throws.
            Interface.Configure(start, length);
        }

        ///<summary>
        ///A test for GetAutoGatingMarker
        ///</summary>
        [TestMethod()]
        public void GetAutoGatingMarker()
        {
            // Both selectors are cast from 1, which C# accepts whether or not 1 is a named member.
            IxnoTecGateEnum gate = (IxnoTecGateEnum)1;
            IxnoTecAutoGatingMarkerReferenceEnum marker = (IxnoTecAutoGatingMarkerReferenceEnum)1;
            // The returned value is discarded; only the absence of an exception is checked.
            Interface.GetAutoGatingMarker(gate, marker);
        }

        ///<summary>
        ///A test for SetAutoGatingMarker
        ///</summary>
        [TestMethod()]
        public void SetAutoGatingMarker()
        {
            IxnoTecGateEnum gate = (IxnoTecGateEnum)1;
            IxnoTecAutoGatingMarkerReferenceEnum marker = (IxnoTecAutoGatingMarkerReferenceEnum)1;
            double value = 0;
            Interface.SetAutoGatingMarker(gate, marker, value);
        }

        ///<summary>
        ///A test for LengthMax
        ///</summary>
        [TestMethod()]
        public void LengthMax()
        {
            // LengthMax, LengthMin, StartMax and StartMin are only read here, and each is expected
            // to be exactly 0.
            double actual = Interface.LengthMax;
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for LengthMin
        ///</summary>
        [TestMethod()]
        public void LengthMin()
        {
            double actual = Interface.LengthMin;
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for StartMax
        ///</summary>
        [TestMethod()]
        public void StartMax()
        {
            double actual = Interface.StartMax;
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for StartMin
        ///</summary>
        [TestMethod()]
        public void StartMin()
        {
            double actual = Interface.StartMin;
            Assert.AreEqual(0, actual);
        }

        ///<summary>
        ///A test for SetGatingType
        ///</summary>
        [TestMethod()]
        public void SetGatingType()
        {
            IxnoTecGateTypeEnum data = (IxnoTecGateTypeEnum)1;
            Interface.SetGatingType(data);
        }

        ///<summary>
        ///A test for GetGatingType
        ///</summary>
        [TestMethod()]
        public void GetGatingType()
        {
            // This is read as a property returning short. It does not rely on SetGatingType above,
            // since MSTest does not fix the order of tests.
            short actual = Interface.GetGatingType;
            Assert.AreEqual(0, actual);
        }
    }
}
