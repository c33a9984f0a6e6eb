using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Collections.Generic;
using Ivi.Driver.Interop;

using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    ///<summary>
    ///This is a test class for IIxnoTecTimeGatesTest Class and is intended
    ///to contain all IIxnoTecTimeGatesTest Unit Tests
    ///</summary>
    [TestClass()]
    public class IIxnoTecTimeGatesTest : BaseTest
    {
        protected IIxnoTecTimeGates Interface { get; private set; }

        ///<summary>
        ///Use TestInitialize to run code before running each test
        ///</summary>
        [TestInitialize()]
        public override void _Init()
        {
            base._Init();
            Interface = ((Driver as IIxnoTecChannels)[(Driver as IIxnoTecChannels).get_Name(1)]) as IIxnoTecTimeGates;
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
        ///A test for Count
        ///</summary>
        [TestMethod()]
        public void Count()
        {
            int actual = Interface.Count;
            // The first channel is expected to expose exactly four gates.
            Assert.AreEqual(4, actual);
        }

        ///<summary>
        ///A test for Name
        ///</summary>
        [TestMethod()]
        public void Name()
        {
            // Keys are the one-based gate indexes, and each must match the name the driver
            // returns. A fifth gate would go unchecked here.
            Dictionary<int, string> expected = new Dictionary<int, string>() { {1, "Gate1" }, {2, "Gate2" },{3, "Gate3" },{4, "Gate4" } };
            for (int idx = 1; idx <= expected.Count; idx++)
            {
                string actual = Interface.get_Name(idx);
                Assert.AreEqual(expected[idx], actual);
            }
        }

        ///<summary>
        ///A test for Item
        ///</summary>
        [TestMethod()]
        public void Item()
        {
            // Count is re-read on each pass. Every name must resolve back to a non-null gate
            // through the name indexer.
            for (int i = 1; i <= Interface.Count; i++)
            {
                object obj = Interface[Interface.get_Name(i)];
                Assert.IsNotNull(obj);
            }
        }
    }
}
