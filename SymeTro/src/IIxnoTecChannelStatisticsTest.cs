using Microsoft.VisualStudio.TestTools.UnitTesting;
using FENVIRIX.IxnoTec.Interop;

namespace SymeTro
{
    /// <summary>
    /// This is a test class for IIxnoTecChannelStatistics and is intended
    /// to contain all IIxnoTecChannelStatistics Unit Tests
    /// </summary>
    [TestClass]
    public class IIxnoTecChannelStatisticsTest : BaseTest
    {
        /// <summary>
        /// Driver 变量
        /// </summary>
        protected IIxnoTecChannelStatistics Interface { get; private set; }

        [TestInitialize]
        public override void _Init()
        {
            base._Init();
            // Statistics are reached through channel 1 by name. If that channel lacks this
            // interface, the as-cast yields null and CCDF throws.
            Interface = (Driver as IIxnoTecChannels)[(Driver as IIxnoTecChannels).get_Name(1)] as IIxnoTecChannelStatistics;
        }

        [TestCleanup]
        public override void _Close()
        {
            base._Close();
        }

        /// <summary>
        /// A test for CCDF
        /// </summary>
        [TestMethod]
        public void CCDF()
        {
            IIxnoTecChannelStatisticsCCDF response = Interface.CCDF;
            // Only existence of the CCDF object is checked, not its contents.
            Assert.IsNotNull(response);
        }
    }
}
