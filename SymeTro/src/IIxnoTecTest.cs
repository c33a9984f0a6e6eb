using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    /// <summary>
    /// This is a test class for IIxnoTec and is intended
    /// to contain all IIxnoTec Unit Tests
    /// </summary>
    [TestClass]
    public class IIxnoTecTest : BaseTest
    {
        /// <summary>
        /// Driver 变量
        /// </summary>
        protected IIxnoTec Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // No cast is needed here, so Driver's declared type must already convert to IIxnoTec.
            Interface = Driver;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        /// <summary>
        /// A test for Channels
        /// </summary>
        [TestMethod]
        public void Channels()
        {
            // These tests only check that each sub-object is non-null. Members are exercised in
            // separate classes such as IIxnoTecMeasurementsTest.
            IIxnoTecChannels response = Interface.Channels;
            Assert.IsNotNull(response);
        }

        /// <summary>
        /// A test for Display
        /// </summary>
        [TestMethod]
        public void Display()
        {
            IIxnoTecDisplay response = Interface.Display;
            Assert.IsNotNull(response);
        }

        /// <summary>
        /// A test for FrequencyOffsetTable
        /// </summary>
        [TestMethod]
        public void FrequencyOffsetTable()
        {
            IIxnoTecFrequencyOffsetTable response = Interface.FrequencyOffsetTable;
            Assert.IsNotNull(response);
        }

        /// <summary>
        /// A test for Measurements
        /// </summary>
        [TestMethod]
        public void Measurements()
        {
            IIxnoTecMeasurements response = Interface.Measurements;
            Assert.IsNotNull(response);
        }

        /// <summary>
        /// A test for Status
        /// </summary>
        [TestMethod]
        public void Status()
        {
            IIxnoTecStatus response = Interface.Status;
            Assert.IsNotNull(response);
        }

        /// <summary>
        /// A test for System
        /// </summary>
        [TestMethod]
        public void System()
        {
            // Inside this class the simple name System binds to this method, so
            // namespace-qualified references here would need global::System.
            IIxnoTecSystem response = Interface.System;
            Assert.IsNotNull(response);
        }

        /// <summary>
        /// A test for Trigger
        /// </summary>
        [TestMethod]
        public void Trigger()
        {
            IIxnoTecTrigger response = Interface.Trigger;
            Assert.IsNotNull(response);
        }

        /// <summary>
        /// A test for Memory
        /// </summary>
        [TestMethod]
        public void Memory()
        {
            IIxnoTecMemory response = Interface.Memory;
            Assert.IsNotNull(response);
        }

        /// <summary>
        /// A test for Format
        /// </summary>
        [TestMethod]
        public void Format()
        {
            IIxnoTecFormat response = Interface.Format;
            // The getter must return an object. A null makes the assertion fail rather than throw.
            Assert.IsNotNull(response); 	
        }
    }
}
