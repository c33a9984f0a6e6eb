/*
 * Runs MSTest checks against the trace settings of one power-meter channel. Before each test,
 * _Init takes the channel named at index 1 in the driver's channel collection and casts that
 * channel object itself to ICyPowerMeterChannelTrace. Enum and bool properties are written with
 * each tested value and read back. Numeric properties are round-tripped with 0. Scale is set and
 * read through its parameterised accessor pair, keyed by the same scale value. The remaining
 * methods pass as long as they do not throw, except GetReferencePowerLevel, which is expected to
 * return exactly 0.0.
 */
using System;
using FENVIRIX.CyPowerMeter.Interop;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
    /// <summary>
    /// ICyPowerMeterChannelTrace 单元测试
    /// </summary>
    [TestClass]
    public class ICyPowerMeterChannelTraceTest : BaseTest
    {
        /// <summary>
        /// Gets ICyPowerMeterChannelTrace
        /// </summary>
        protected ICyPowerMeterChannelTrace Interface { get; private set; }

        /// <summary>
        /// 初始化测试用例
        /// </summary>
        [TestInitialize]
        public override void _Init()
        {
            // The base setup runs before Driver is read on the next line.
            base._Init();
            // The cast is applied to the channel object, not to the object its Trace property
            // returns. If that object does not implement ICyPowerMeterChannelTrace, Interface is
            // null and each test fails with a NullReferenceException.
            this.Interface = (this.Driver as ICyPowerMeterChannels)[(this.Driver as ICyPowerMeterChannels).get_Name(1)] as ICyPowerMeterChannelTrace;
        }

        /// <summary>
        /// 销毁测试用例
        /// </summary>
        [TestCleanup]
        public override void _Close()
        {
            // Only the base teardown runs. Interface is reassigned by the next _Init.
            base._Close();
        }

        #region 属性

        /// <summary>
        //// 属性Enabled
        /// </summary>
        [TestMethod]
        public void Enabled()
        {
            // True-then-false round trip, so Enabled must change state at least once for both
            // asserts to pass.
            Boolean value = true;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.Enabled = value;
            Boolean v2 = this.Interface.Enabled;
            Assert.AreEqual(value, v2);
            value = false;
            this.Interface.Enabled = value;
            v2 = this.Interface.Enabled;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性Start
        /// </summary>
        [TestMethod]
        public void Start()
        {
            // Round trip with 0 only, compared exactly as doubles.
            Double value = 0;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.Start = value;
            Double v2 = this.Interface.Start;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性Lower
        /// </summary>
        [TestMethod]
        public void Lower()
        {
            // Lower and Upper are tested separately, each with 0, so both limits are equal after
            // these tests run.
            Double value = 0;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.Lower = value;
            Double v2 = this.Interface.Lower;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性Upper
        /// </summary>
        [TestMethod]
        public void Upper()
        {
            // Exact round trip of 0, as for Lower.
            Double value = 0;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.Upper = value;
            Double v2 = this.Interface.Upper;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性Unit
        /// </summary>
        [TestMethod]
        public void Unit()
        {
            // Writes DBM and then Watts, each read back exactly.
            CyPowerMeterTraceUnitEnum value = CyPowerMeterTraceUnitEnum.CyPowerMeterTraceUnitDBM;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.Unit = value;
            CyPowerMeterTraceUnitEnum v2 = this.Interface.Unit;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterTraceUnitEnum.CyPowerMeterTraceUnitWatts;
            this.Interface.Unit = value;
            v2 = this.Interface.Unit;
            Assert.AreEqual(value, v2);
        }

        #endregion

        #region 方法

        /// <summary>
        ///// 方法Scale
        /// </summary>
        [TestMethod]
        public void Scale( )
        {
            // The scale value acts as the key for the parameterised Scale property: set_Scale
            // writes 0 under Div1, and get_Scale reads back under the same Div1.
            CyPowerMeterTraceScaleEnum param_0 = CyPowerMeterTraceScaleEnum.CyPowerMeterTraceScaleDiv1;
            Double param_1 = 0.000000;
            this.Interface.set_Scale(param_0, param_1);
            //读取参数修改后的值,与传入参数进行比较判断
            Double v = this.Interface.get_Scale(param_0);
            // Exact double comparison: the 0 written for Div1 must come back as 0.0.
            Assert.AreEqual(param_1, v);
        }

        /// <summary>
        ///// 方法AutoScale
        /// </summary>
        [TestMethod]
        public void AutoScale( )
        {
            // Passes as long as AutoScale does not throw. Scale is not read afterwards.
            this.Interface.AutoScale();
        }

        /// <summary>
        ///// 方法Configure
        /// </summary>
        [TestMethod]
        public void Configure( )
        {
            Boolean param_0 = true;
            Double param_1 = 0.000000;
            Double param_2 = 0.000000;
            CyPowerMeterTraceUnitEnum param_3 = CyPowerMeterTraceUnitEnum.CyPowerMeterTraceUnitDBM;
            // Passes true, 0, 0 and DBM. None of the trace properties are read back, so only the
            // absence of an exception is tested.
            this.Interface.Configure(param_0, param_1, param_2, param_3);
        }

        /// <summary>
        ///// 方法GetInstances
        /// </summary>
        [TestMethod]
        public void GetInstances( )
        {
            Double param_0 = 0.000000;
            // Any result from GetInstances is discarded, so only the absence of an exception is
            // tested.
            this.Interface.GetInstances(param_0);
        }

        /// <summary>
        ///// 方法GetTrace
        /// </summary>
        [TestMethod]
        public void GetTrace( )
        {
            CyPowerMeterTraceResolutionEnum param_0 = CyPowerMeterTraceResolutionEnum.CyPowerMeterTraceHigh;

            // The High resolution is the only one tested. The returned trace, if any, is not
            // inspected.
            this.Interface.GetTrace(param_0);
        }

        /// <summary>
        //// 属性Length
        /// </summary>
        [TestMethod]
        public void Length()
        {
            Double value = 0;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.Length = value;
            // Round trip of 0, compared exactly.
            Double v2 = this.Interface.Length;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性Pulse
        /// </summary>
        [TestMethod]
        public void Pulse()
        {
            // Only checks that the pulse sub-object is non-null.
            ICyPowerMeterChannelTracePulse value = this.Interface.Pulse;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        //// 方法GetReferencePowerLevel
        /// </summary>
        [TestMethod]
        public void GetReferencePowerLevel()
        {
            double return_value;
            Double param_0 = 0;
            // Called with 0, and the double result must equal exactly 0.0, because the int literal
            // 0 in the assert infers the comparison type as double.
            return_value = this.Interface.GetReferencePowerLevel(param_0);
            //读取参数修改后的值,与传入参数进行比较判断
            Assert.AreEqual(0, return_value);
        }
        #endregion
    }
}
