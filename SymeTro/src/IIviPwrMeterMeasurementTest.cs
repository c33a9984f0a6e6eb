using Microsoft.VisualStudio.TestTools.UnitTesting;
using Ivi.PwrMeter.Interop;

namespace SymeTro
{
    /// <summary>
    /// This is a test class for IIviPwrMeterMeasurement and is intended
    /// to contain all IIviPwrMeterMeasurement Unit Tests
    /// </summary>
    [TestClass]
    public class IIviPwrMeterMeasurementTest : BaseTest
    {
        /// <summary>
        /// Driver 变量
        /// </summary>
        protected IIviPwrMeterMeasurement Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // A driver without IIviPwrMeterMeasurement leaves Interface null, and each test then
            // throws.
            Interface = Driver as IIviPwrMeterMeasurement;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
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
        /// A test for Configure
        /// </summary>
        [TestMethod]
        public void Configure()
        {
            IviPwrMeterMeasurementOperatorEnum @operator = IviPwrMeterMeasurementOperatorEnum.IviPwrMeterMeasurementOperatorNone;
            string operatorString = "";
            string channelName = "";
            // Operator None with an empty operator string and empty channel name. The call must
            // accept these without throwing.
            Interface.Configure(@operator, operatorString, channelName);
        }

        /// <summary>
        /// A test for Fetch
        /// </summary>
        [TestMethod]
        public void Fetch()
        {
            // Exact comparison with 0.0, so any nonzero reading fails.
            double response=Interface.Fetch();
            Assert.AreEqual(0.0d, response);
        }

        /// <summary>
        /// A test for FetchChannel
        /// </summary>
        [TestMethod]
        public void FetchChannel()
        {
            string channelName = "";
            // An empty channel name must be accepted, and the reading must be exactly 0.0.
            double response=Interface.FetchChannel(channelName);
            Assert.AreEqual(0.0d, response);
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
        /// A test for IsMeasurementComplete
        /// </summary>
        [TestMethod]
        public void IsMeasurementComplete()
        {
            
             // This test does not call Initiate itself, yet it requires the status to already be
             // Complete.
             IviPwrMeterMeasurementStatusEnum response=Interface.IsMeasurementComplete();
             Assert.AreEqual(IviPwrMeterMeasurementStatusEnum.IviPwrMeterMeasurementComplete, response);
        }

        /// <summary>
        /// A test for QueryResultRangeType
        /// </summary>
        [TestMethod]
        public void QueryResultRangeType()
        {
            double measurementlevel = 0;
            // A level of 0 must be classified as in range. Any other range result fails.
            IviPwrMeterResultRangeEnum response=Interface.QueryResultRangeType(measurementlevel);
            Assert.AreEqual(IviPwrMeterResultRangeEnum.IviPwrMeterResultRangeInRange,response);
        }

        /// <summary>
        /// A test for Read
        /// </summary>
        [TestMethod]
        public void Read()
        {
            int timeout = 0; //根据仪表类型...
            // A timeout of 0 is passed, and the reading must be exactly 0.0.
            double response = Interface.Read(timeout);
            Assert.AreEqual(0.0d, response);
        }

        /// <summary>
        /// A test for ReadChannel
        /// </summary>
        [TestMethod]
        public void ReadChannel()
        {
            string channelName = ""; //根据仪表类型...
            int timeout = 0;
            // An empty channel name with zero timeout must return exactly 0.0.
            double response=Interface.ReadChannel(channelName, timeout);
            Assert.AreEqual(0.0d, response);
        }

        /// <summary>
        /// A test for SendSoftwareTrigger
        /// </summary>
        [TestMethod]
        public void SendSoftwareTrigger()
        {
            // No assertion is made. The test passes if the trigger call does not throw.
            Interface.SendSoftwareTrigger();
        }
    }
}
