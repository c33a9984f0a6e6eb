/*
 * Runs MSTest checks against the CCDF statistics view of one power-meter channel. Before each
 * test, _Init asks the driver's channel collection for the name at index 1, looks that channel up
 * by name and casts it to ICyPowerMeterChannelStatisticsCCDF. Every test then works through the
 * Interface property and nothing else. Settable properties are written and read back. Read-only
 * values and parameterised getters are expected to return zero. Methods with no return value pass
 * as long as the call does not throw.
 */
using System;
using FENVIRIX.CyPowerMeter.Interop;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
    /// <summary>
    /// ICyPowerMeterChannelStatisticsCCDF 单元测试
    /// </summary>
    [TestClass]
    public class ICyPowerMeterChannelStatisticsCCDFTest : BaseTest
    {
        /// <summary>
        /// Gets ICyPowerMeterChannelStatisticsCCDF
        /// </summary>
        protected ICyPowerMeterChannelStatisticsCCDF Interface { get; private set; }

        /// <summary>
        /// 初始化测试用例
        /// </summary>
        [TestInitialize]
        public override void _Init()
        {
            // The base setup runs first so that whatever it prepares is in place before Driver is
            // read on the next line.
            base._Init();
            // Driver is cast to ICyPowerMeterChannels twice: once to get the name at index 1, and
            // once to index the collection by that name. If the channel object does not implement
            // ICyPowerMeterChannelStatisticsCCDF, the `as` cast leaves Interface null, and every
            // test then fails with a NullReferenceException on its first member access.
            this.Interface = (this.Driver as ICyPowerMeterChannels)[(this.Driver as ICyPowerMeterChannels).get_Name(1)] as ICyPowerMeterChannelStatisticsCCDF;
        }

        /// <summary>
        /// 销毁测试用例
        /// </summary>
        [TestCleanup]
        public override void _Close()
        {
            // Only the base teardown runs, and Interface is not cleared here. The next _Init
            // assigns it again before any test uses it.
            base._Close();
        }

        #region 属性

        /// <summary>
        //// 属性Max
        /// </summary>
        [TestMethod]
        public void Max()
        {
            // Only 0 is written, so the check passes whenever Max reads back exactly 0 after the
            // set.
            Double value = 0;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.Max = value;
            Double v2 = this.Interface.Max;
            // Both arguments are double, so the comparison is exact, with no tolerance.
            Assert.AreEqual(value, v2);
        }
        
        /// <summary>
        //// 方法Power
        /// </summary>
        [TestMethod]
        public void Power()
        {
            double return_value;
            Double param_0 = 0;
            // The interop exposes Power as a property that takes an argument, so C# has to call
            // its get_Power accessor form, here with the argument 0.
            return_value = this.Interface.get_Power(param_0);
            // The int literal 0 and the double result make generic inference pick double, so this
            // is an exact test that return_value equals 0.0.
            Assert.AreEqual(0, return_value);
        }

        /// <summary>
        //// 方法Probability
        /// </summary>
        [TestMethod]
        public void Probability()
        {
            double return_value;
            Double param_0 = 0;
            // Same pattern as Power: the parameterised getter is called through its accessor with
            // 0, and the result must equal exactly 0.0.
            return_value = this.Interface.get_Probability(param_0);
            Assert.AreEqual(0, return_value);
        }

        /// <summary>
        ///// 方法GetData
        /// </summary>
        [TestMethod]
        public void GetData( )
        {
            // No return value is checked, so the test passes as long as GetData does not throw.
            this.Interface.GetData();
        }

        /// <summary>
        ///// 方法GetTable
        /// </summary>
        [TestMethod]
        public void GetTable( )
        {
            // Passes as long as GetTable does not throw. Any table it produces is not inspected.
            this.Interface.GetTable();
        }
        
        /// <summary>
        //// 属性AvgPower
        /// </summary>
        [TestMethod]
        public void AvgPower()
        {
            // AvgPower is only read, never set, so the expected 0 must already hold in the state
            // Interface starts from.
            Double value = this.Interface.AvgPower;
            //检查相关测试用例
            Assert.AreEqual(0, value);
        }
        
        /// <summary>
        //// 属性PeakToAveragePower
        /// </summary>
        [TestMethod]
        public void PeakToAveragePower()
        {
            // Read-only check with the same exact-zero expectation as AvgPower.
            Double value = this.Interface.PeakToAveragePower;
            //检查相关测试用例
            Assert.AreEqual(0, value);
        }

        /// <summary>
        //// 属性PeakPower
        /// </summary>
        [TestMethod]
        public void PeakPower()
        {
            // Read-only check, expecting exactly 0.0.
            Double value = this.Interface.PeakPower;
            //检查相关测试用例
            Assert.AreEqual(0, value);
        }

        /// <summary>
        //// 属性GaussianTraceState
        /// </summary>
        [TestMethod]
        public void GaussianTraceState()
        {
            // Writing true and then false means at least one of the two writes changes the stored
            // value, whichever state the channel started in. So a setter that is ignored cannot
            // pass both asserts.
            Boolean value = true;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.GaussianTraceState = value;
            Boolean v2 = this.Interface.GaussianTraceState;
            Assert.AreEqual(value, v2);
            // The second half repeats the write and read-back for false, reusing value and v2.
            value = false;
            this.Interface.GaussianTraceState = value;
            v2 = this.Interface.GaussianTraceState;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性ReferenceTraceState
        /// </summary>
        [TestMethod]
        public void ReferenceTraceState()
        {
            // Same true-then-false round trip as GaussianTraceState, applied to the reference
            // trace flag.
            Boolean value = true;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.ReferenceTraceState = value;
            Boolean v2 = this.Interface.ReferenceTraceState;
            Assert.AreEqual(value, v2);
            value = false;
            this.Interface.ReferenceTraceState = value;
            v2 = this.Interface.ReferenceTraceState;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性RefTraceAvgPower
        /// </summary>
        [TestMethod]
        public void RefTraceAvgPower()
        {
            // The reference-trace figures are only read. Their expected value of 0 does not depend
            // on ReferenceTraceState having been set in this test.
            Double value = this.Interface.RefTraceAvgPower;
            //检查相关测试用例
            Assert.AreEqual(0, value);
        }

        /// <summary>
        //// 属性RefTracePeakToAveragePower
        /// </summary>
        [TestMethod]
        public void RefTracePeakToAveragePower()
        {
            // Exact comparison with 0.0, as for RefTraceAvgPower.
            Double value = this.Interface.RefTracePeakToAveragePower;
            //检查相关测试用例
            Assert.AreEqual(0, value);
        }

        /// <summary>
        //// 属性RefTracePeakPower
        /// </summary>
        [TestMethod]
        public void RefTracePeakPower()
        {
            // Exact comparison with 0.0.
            Double value = this.Interface.RefTracePeakPower;
            //检查相关测试用例
            Assert.AreEqual(0, value);
        }

        /// <summary>
        //// 属性TraceEnabled
        /// </summary>
        [TestMethod]
        public void TraceEnabled()
        {
            // True-then-false round trip on TraceEnabled, so both states are exercised whatever
            // the starting value.
            Boolean value = true;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.TraceEnabled = value;
            Boolean v2 = this.Interface.TraceEnabled;
            Assert.AreEqual(value, v2);
            value = false;
            this.Interface.TraceEnabled = value;
            v2 = this.Interface.TraceEnabled;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        ///// 方法GetDeltaMarker
        /// </summary>
        [TestMethod]
        public void GetDeltaMarker( )
        {
            // Both arguments are passed by ref so the call can write results into them. Those
            // results are not asserted, so only the absence of an exception is tested.
            Double param_0 = 0.000000;
            Double param_1 = 0.000000;
            this.Interface.GetDeltaMarker(ref param_0, ref param_1);
        }

        /// <summary>
        ///// 方法GetMarkerData
        /// </summary>
        [TestMethod]
        public void GetMarkerData( )
        {
            // Delta1 is the only marker reference used by the marker tests in this class, so other
            // enum members are never exercised here.
            CyPowerMeterMarkerReferenceEnum param_0 = CyPowerMeterMarkerReferenceEnum.CyPowerMeterMarkerReferenceDelta1;
            Double param_1 = 0.000000;
            Double param_2 = 0.000000;
            // param_1 and param_2 go in by ref as 0 and may come back changed. Neither is checked
            // afterwards.
            this.Interface.GetMarkerData(param_0, ref param_1, ref param_2);
        }

        /// <summary>
        ///// 方法GetReferenceTraceData
        /// </summary>
        [TestMethod]
        public void GetReferenceTraceData( )
        {
            // Passes as long as the call does not throw. No data is inspected.
            this.Interface.GetReferenceTraceData();
        }

        /// <summary>
        ///// 方法ReferenceTraceEnabled
        /// </summary>
        [TestMethod]
        public void ReferenceTraceEnabled()
        {
            // Nothing in this test saves or enables a reference trace first, so the expected true
            // must already hold in the state Interface starts from.
            Boolean return_value = this.Interface.ReferenceTraceEnabled();
            Boolean v = true;
            Assert.AreEqual(v, return_value);
        }

        /// <summary>
        ///// 方法SaveReferenceTrace
        /// </summary>
        [TestMethod]
        public void SaveReferenceTrace( )
        {
            // Passes as long as saving does not throw. A later read of the reference trace is not
            // made here.
            this.Interface.SaveReferenceTrace();
        }

        /// <summary>
        ///// 方法SetGaussianMarker
        /// </summary>
        [TestMethod]
        public void SetGaussianMarker( )
        {
            CyPowerMeterMarkerReferenceEnum param_0 = CyPowerMeterMarkerReferenceEnum.CyPowerMeterMarkerReferenceDelta1;
            // Sets the Gaussian marker for Delta1. The marker position is not read back.
            this.Interface.SetGaussianMarker(param_0);
        }

        /// <summary>
        ///// 方法SetMarkerX
        /// </summary>
        [TestMethod]
        public void SetMarkerX( )
        {
            CyPowerMeterMarkerReferenceEnum param_0 = CyPowerMeterMarkerReferenceEnum.CyPowerMeterMarkerReferenceDelta1;
            Double param_1 = 0.000000;
            // Moves the Delta1 marker to X = 0. The outcome is not checked, for example through
            // GetMarkerData.
            this.Interface.SetMarkerX(param_0, param_1);
        }

        /// <summary>
        ///// 方法SetMarkerY
        /// </summary>
        [TestMethod]
        public void SetMarkerY( )
        {
            CyPowerMeterMarkerReferenceEnum param_0 = CyPowerMeterMarkerReferenceEnum.CyPowerMeterMarkerReferenceDelta1;
            Double param_1 = 0.000000;
            // Same as SetMarkerX, but on the Y axis with value 0.
            this.Interface.SetMarkerY(param_0, param_1);
        }

        /// <summary>
        ///// 方法SetReferenceMarker
        /// </summary>
        [TestMethod]
        public void SetReferenceMarker( )
        {
            CyPowerMeterMarkerReferenceEnum param_0 = CyPowerMeterMarkerReferenceEnum.CyPowerMeterMarkerReferenceDelta1;
            // Passes as long as the call does not throw for Delta1.
            this.Interface.SetReferenceMarker(param_0);
        }

        /// <summary>
        ///// 方法SetTraceMarker
        /// </summary>
        [TestMethod]
        public void SetTraceMarker( )
        {
            CyPowerMeterMarkerReferenceEnum param_0 = CyPowerMeterMarkerReferenceEnum.CyPowerMeterMarkerReferenceDelta1;
            // Passes as long as the call does not throw for Delta1.
            this.Interface.SetTraceMarker(param_0);
        }

        /// <summary>
        //// 影响属性-CumulativeCount
        /// </summary>
        [TestMethod]
        public void CumulativeCount()
        {
            // CumulativeCount is typed Double here, and only 0 is written and read back.
            Double value = 0;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.CumulativeCount = value;
            Double v2 = this.Interface.CumulativeCount;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性ChannelPeakPower
        /// </summary>
        [TestMethod]
        public void ChannelPeakPower()
        {
            // Declared with the lowercase double alias, which is the same System.Double type. The
            // value is expected to be exactly 0.0.
            double value = this.Interface.ChannelPeakPower;
            //检查相关测试用例
            Assert.AreEqual(0, value);
        }

        /// <summary>
        //// 属性RefTraceChannelPeakPower
        /// </summary>
        [TestMethod]
        public void RefTraceChannelPeakPower()
        {
            // Reference-trace counterpart of ChannelPeakPower, expecting exactly 0.0.
            double value = this.Interface.RefTraceChannelPeakPower;
            //检查相关测试用例
            Assert.AreEqual(0, value);
        }

        /// <summary>
        //// 属性Continuous
        /// </summary>
        [TestMethod]
        public void Continuous()
        {
            // True-then-false round trip on Continuous, so the property has to actually change
            // state at least once for both asserts to pass.
            Boolean value = true;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.Continuous = value;
            Boolean v2 = this.Interface.Continuous;
            Assert.AreEqual(value, v2);
            value = false;
            this.Interface.Continuous = value;
            v2 = this.Interface.Continuous;
            Assert.AreEqual(value, v2);
        }

        #endregion
    }
}
