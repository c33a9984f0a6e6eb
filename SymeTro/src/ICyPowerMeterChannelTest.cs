/*
 * Runs MSTest checks against one power-meter channel through ICyPowerMeterChannel, the channel
 * looked up by the name the collection returns for index 1. Before each test, _Init repeats that
 * lookup and stores the channel in Interface, the only state the tests share. Enum and bool
 * properties are written with each tested value in turn and read back. Numeric properties are
 * round-tripped with 0 only. Sub-object properties such as Averaging and Trace only have to be
 * non-null. Most methods with no return value pass if they do not throw. GetMeasurementType
 * instead writes a measurement type first and then expects to read it back.
 */
using System;
using System.Collections.Generic;
using FENVIRIX.CyPowerMeter.Interop;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SymeTro
{
    /// <summary>
    /// ICyPowerMeterChannel 单元测试
    /// </summary>
    [TestClass]
    public class ICyPowerMeterChannelTest : BaseTest
    {
        /// <summary>
        /// Gets ICyPowerMeterChannel
        /// </summary>
        protected ICyPowerMeterChannel Interface { get; private set; }

        /// <summary>
        /// 初始化测试用例
        /// </summary>
        [TestInitialize]
        public override void _Init()
        {
            // The base setup runs before Driver is read on the next line.
            base._Init();
            // Unlike the other test classes, there is no `as` cast on the result. The collection
            // indexer's result is assigned directly, so Interface holds the channel itself.
            this.Interface = (this.Driver as ICyPowerMeterChannels)[(this.Driver as ICyPowerMeterChannels).get_Name(1)];
        }

        /// <summary>
        /// 销毁测试用例
        /// </summary>
        [TestCleanup]
        public override void _Close()
        {
            // Only the base teardown runs. Interface keeps its last value until the next _Init
            // assigns it again.
            base._Close();
        }

        #region 属性

        /// <summary>
        //// 属性AutoRangeEnabled
        /// </summary>
        [TestMethod]
        public void AutoRangeEnabled()
        {
            // True and then false are written so that at least one write changes the state,
            // whatever the starting value.
            Boolean value = true;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.AutoRangeEnabled = value;
            Boolean v2 = this.Interface.AutoRangeEnabled;
            Assert.AreEqual(value, v2);
            value = false;
            this.Interface.AutoRangeEnabled = value;
            v2 = this.Interface.AutoRangeEnabled;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性Averaging
        /// </summary>
        [TestMethod]
        public void Averaging()
        {
            // Only checks that the getter returns an object. None of its members are touched here.
            ICyPowerMeterChannelAveraging value = this.Interface.Averaging;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        ///// 方法Calibrate
        /// </summary>
        [TestMethod]
        public void Calibrate( )
        {
            // Passes as long as Calibrate returns without throwing.
            this.Interface.Calibrate();
        }

        /// <summary>
        ///// 方法ConfigureRange
        /// </summary>
        [TestMethod]
        public void ConfigureRange( )
        {
            // Calls ConfigureRange with false and 0. Neither AutoRangeEnabled nor any range value
            // is read back afterwards.
            Boolean param_0 = false;
            Double param_1 = 0.000000;
            this.Interface.ConfigureRange(param_0, param_1);
        }

        /// <summary>
        //// 属性Corrections
        /// </summary>
        [TestMethod]
        public void Corrections()
        {
            ICyPowerMeterChannelCorrections value = this.Interface.Corrections;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        //// 属性ExpectedFrequency
        /// </summary>
        [TestMethod]
        public void ExpectedFrequency()
        {
            // Round trip with 0 only, compared exactly as doubles.
            Double value = 0;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.ExpectedFrequency = value;
            Double v2 = this.Interface.ExpectedFrequency;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性TimeGates
        /// </summary>
        [TestMethod]
        public void TimeGates()
        {
            // Non-null check only. The returned time-gate object is not used further.
            ICyPowerMeterTimeGates value = this.Interface.TimeGates;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        //// 属性Trace
        /// </summary>
        [TestMethod]
        public void Trace()
        {
            ICyPowerMeterChannelTrace value = this.Interface.Trace;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        //// 属性Trigger
        /// </summary>
        [TestMethod]
        public void Trigger()
        {
            ICyPowerMeterChannelTrigger value = this.Interface.Trigger;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        //// 方法Zero
        /// </summary>
        [TestMethod]
        public void Zero()
        {
            // Passes as long as zeroing does not throw.
            this.Interface.Zero();
        }

        
        /// <summary>
        //// 属性Statistics
        /// </summary>
        [TestMethod]
        public void Statistics()
        {
            ICyPowerMeterChannelStatistics value = this.Interface.Statistics;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        //// 属性Service
        /// </summary>
        [TestMethod]
        public void Service()
        {
            ICyPowerMeterChannelService value = this.Interface.Service;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        //// 方法ZeroNormal
        /// </summary>
        [TestMethod]
        public void ZeroNormal()
        {
            // Passes as long as ZeroNormal does not throw. ZeroType is not set first, so the
            // current zero type is whatever earlier state left.
            this.Interface.ZeroNormal();
        }
        
        /// <summary>
        //// 属性VideoBandwidth
        /// </summary>
        [TestMethod]
        public void VideoBandwidth()
        {
            // Four bandwidth values are written in turn (High, Low, Medium, Medium2), and each one
            // is read back before the next is written. The first failing value stops the test.
            CyPowerMeterChannelVideoBandwidthEnum value = CyPowerMeterChannelVideoBandwidthEnum.CyPowerMeterChannelVideoBandwidthHigh;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.VideoBandwidth = value;
            CyPowerMeterChannelVideoBandwidthEnum v2 = this.Interface.VideoBandwidth;
            Assert.AreEqual(value, v2);
            // From here on the same variables are reused for the remaining enum members.
            value = CyPowerMeterChannelVideoBandwidthEnum.CyPowerMeterChannelVideoBandwidthLow;
            this.Interface.VideoBandwidth = value;
            v2 = this.Interface.VideoBandwidth;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterChannelVideoBandwidthEnum.CyPowerMeterChannelVideoBandwidthMedium;
            this.Interface.VideoBandwidth = value;
            v2 = this.Interface.VideoBandwidth;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterChannelVideoBandwidthEnum.CyPowerMeterChannelVideoBandwidthMedium2;
            this.Interface.VideoBandwidth = value;
            v2 = this.Interface.VideoBandwidth;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性VideoBandwidthEnabled
        /// </summary>
        [TestMethod]
        public void VideoBandwidthEnabled()
        {
            // True-then-false round trip on VideoBandwidthEnabled.
            Boolean value = true;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.VideoBandwidthEnabled = value;
            Boolean v2 = this.Interface.VideoBandwidthEnabled;
            Assert.AreEqual(value, v2);
            value = false;
            this.Interface.VideoBandwidthEnabled = value;
            v2 = this.Interface.VideoBandwidthEnabled;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性AutoZeroEnable
        /// </summary>
        [TestMethod]
        public void AutoZeroEnable()
        {
            // Off, OnceOnRangeChange and OnEveryMeasurment are written in that order, and each
            // must read back unchanged.
            CyPowerMeterChannelZeroAutoEnum value = CyPowerMeterChannelZeroAutoEnum.CyPowerMeterChannelZeroAutoOff;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.AutoZeroEnable = value;
            CyPowerMeterChannelZeroAutoEnum v2 = this.Interface.AutoZeroEnable;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterChannelZeroAutoEnum.CyPowerMeterChannelZeroAutoOnceOnRangeChange;
            this.Interface.AutoZeroEnable = value;
            v2 = this.Interface.AutoZeroEnable;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterChannelZeroAutoEnum.CyPowerMeterChannelZeroAutoOnEveryMeasurment;
            this.Interface.AutoZeroEnable = value;
            v2 = this.Interface.AutoZeroEnable;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性BufferSize
        /// </summary>
        [TestMethod]
        public void BufferSize()
        {
            // Both sides are Int32, so this is an exact integer comparison, round-tripping only 0.
            Int32 value = 0;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.BufferSize = value;
            Int32 v2 = this.Interface.BufferSize;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        ///// 方法ConfigureVideoBandwidth
        /// </summary>
        [TestMethod]
        public void ConfigureVideoBandwidth( )
        {
            // Sets the enable flag and the bandwidth together. VideoBandwidth and
            // VideoBandwidthEnabled are not read back here, so only the absence of an exception is
            // tested.
            Boolean param_0 = true;
            CyPowerMeterChannelVideoBandwidthEnum param_1 = CyPowerMeterChannelVideoBandwidthEnum.CyPowerMeterChannelVideoBandwidthHigh;
            this.Interface.ConfigureVideoBandwidth(param_0, param_1);
        }

        /// <summary>
        //// 属性Frequency
        /// </summary>
        [TestMethod]
        public void Frequency()
        {
            ICyPowerMeterChannelFrequency value = this.Interface.Frequency;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        //// 属性MeasurementRate
        /// </summary>
        [TestMethod]
        public void MeasurementRate()
        {
            // HighSpeed, Normal and SlowSpeed are written in turn, and each must read back
            // unchanged.
            CyPowerMeterMeasurementRateEnum value = CyPowerMeterMeasurementRateEnum.CyPowerMeterMeasurementHighSpeed;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.MeasurementRate = value;
            CyPowerMeterMeasurementRateEnum v2 = this.Interface.MeasurementRate;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterMeasurementRateEnum.CyPowerMeterMeasurementNormal;
            this.Interface.MeasurementRate = value;
            v2 = this.Interface.MeasurementRate;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterMeasurementRateEnum.CyPowerMeterMeasurementSlowSpeed;
            this.Interface.MeasurementRate = value;
            v2 = this.Interface.MeasurementRate;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性SensorMode
        /// </summary>
        [TestMethod]
        public void SensorMode()
        {
            // Writes IMR and then PD, so the mode changes at least once whatever the starting
            // value.
            CyPowerMeterSensorModeEnum value = CyPowerMeterSensorModeEnum.CyPowerMeterSensorModeIMR;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.SensorMode = value;
            CyPowerMeterSensorModeEnum v2 = this.Interface.SensorMode;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterSensorModeEnum.CyPowerMeterSensorModePD;
            this.Interface.SensorMode = value;
            v2 = this.Interface.SensorMode;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性Aperture
        /// </summary>
        [TestMethod]
        public void Aperture()
        {
            // Round trip with 0 only, compared exactly.
            Double value = 0;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.Aperture = value;
            Double v2 = this.Interface.Aperture;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性ApertureAuto
        /// </summary>
        [TestMethod]
        public void ApertureAuto()
        {
            // True-then-false round trip on ApertureAuto.
            Boolean value = true;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.ApertureAuto = value;
            Boolean v2 = this.Interface.ApertureAuto;
            Assert.AreEqual(value, v2);
            value = false;
            this.Interface.ApertureAuto = value;
            v2 = this.Interface.ApertureAuto;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性ZeroType
        /// </summary>
        [TestMethod]
        public void ZeroType()
        {
            // Writes Normal and then Fast, each read back exactly.
            CyPowerMeterChannelZeroTypeEnum value = CyPowerMeterChannelZeroTypeEnum.CyPowerMeterChannelZeroTypeNormal;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.ZeroType = value;
            CyPowerMeterChannelZeroTypeEnum v2 = this.Interface.ZeroType;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterChannelZeroTypeEnum.CyPowerMeterChannelZeroTypeFast;
            this.Interface.ZeroType = value;
            v2 = this.Interface.ZeroType;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        ///// 方法SetMeasurementType
        /// </summary>
        [TestMethod]
        public void SetMeasurementType( )
        {
            // Writes Single mode with the CCDF type. It is not read back here; GetMeasurementType
            // performs that check itself.
            CyPowerMeterMeasurementModeEnum param_0 = CyPowerMeterMeasurementModeEnum.CyPowerMeterMeasurementModeSingle;
            CyPowerMeterMeasurementTypeEnum param_1 = CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeCCDF;
            this.Interface.SetMeasurementType(param_0, param_1);
        }

        /// <summary>
        ///// 方法GetMeasurementType
        /// </summary>
        [TestMethod]
        public void GetMeasurementType( )
        {
            CyPowerMeterMeasurementModeEnum param_0 = CyPowerMeterMeasurementModeEnum.CyPowerMeterMeasurementModeSingle;

            // CCDF is written first, so the result does not depend on test order.
            this.Interface.SetMeasurementType(param_0, CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeCCDF);
            // Reads back with the same mode value that was just used for the write, so the
            // expected result is the CCDF type written a moment before.
            CyPowerMeterMeasurementTypeEnum v = this.Interface.GetMeasurementType(param_0);

            // Compares enum values for equality. Any other type read back fails the test.
            Assert.AreEqual(CyPowerMeterMeasurementTypeEnum.CyPowerMeterMeasurementTypeCCDF, v);
        }

        /// <summary>
        //// 属性TiltUnit
        /// </summary>
        [TestMethod]
        public void TiltUnit()
        {
            // Writes Degrees and then Radians, each read back exactly.
            CyPowerMeterMeasurementTiltUnitEnum value = CyPowerMeterMeasurementTiltUnitEnum.CyPowerMeterChannelTiltUnitDegrees;
            //由于property的set/get方法不易直接测试，
            //故使用属性赋值后再读取和最初的值比较，
            //相等则测试OK
            this.Interface.TiltUnit = value;
            CyPowerMeterMeasurementTiltUnitEnum v2 = this.Interface.TiltUnit;
            Assert.AreEqual(value, v2);
            value = CyPowerMeterMeasurementTiltUnitEnum.CyPowerMeterChannelTiltUnitRadians;
            this.Interface.TiltUnit = value;
            v2 = this.Interface.TiltUnit;
            Assert.AreEqual(value, v2);
        }

        /// <summary>
        //// 属性List
        /// </summary>
        [TestMethod]
        public void List()
        {
            // Non-null check only on the list sub-object.
            ICyPowerMeterChannelList value = this.Interface.List;
            //检查相关测试用例
            Assert.IsNotNull(value);
        }

        /// <summary>
        ///// 方法CalibrateAll
        /// </summary>
        [TestMethod]
        public void CalibrateAll( )
        {
            // Passes as long as CalibrateAll does not throw.
            this.Interface.CalibrateAll();
        }

        /// <summary>
        ///// 方法SetAperture
        /// </summary>
        [TestMethod]
        public void SetAperture( )
        {
            Double param_0 = 0.000000;
            // Calls SetAperture with 0. Aperture is not read back here; the Aperture test
            // round-trips it separately.
            this.Interface.SetAperture(param_0);
        }

        #endregion
    }
}
