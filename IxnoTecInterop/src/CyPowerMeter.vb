' The driver's type library under its CyPowerMeter names, declared for .NET. Where an IxnoTec
' interface stands for the same object, the CyPowerMeter one inherits it.
Imports System.Runtime.InteropServices
Imports FENVIRIX.IxnoTec.Interop

Namespace FENVIRIX.CyPowerMeter.Interop

	''' <summary>
	''' Declares, for .NET COM interop, the CyPowerMeter-named enums and interfaces of the power
	''' meter driver's object model. A channel (ICyPowerMeterChannel, handed out by
	''' IIxnoTecChannels.Item) gives sub-objects for trigger, trace, service data and more. A
	''' measurement (ICyPowerMeterMeasurement, handed out by IIxnoTecMeasurements.Item) is set up
	''' from two feeds and an operation. Every interface is ComImport with a fixed Guid, so casting
	''' a driver object to one of them makes the runtime ask the COM object for that Guid, and the
	''' cast fails if the object does not answer it. Interfaces that inherit an IIxnoTec one declare
	''' nothing of their own, so each call through them binds to the inherited IIxnoTec member. Enum
	''' members carry explicit numbers because the number is what crosses into the driver; several
	''' enums start at 1, so a zero-initialised variable of such a type holds a value with no name.
	''' </summary>
	Public Enum CyPowerMeterStatusRegisterEnum
		CyPowerMeterOperation = 1
	End Enum

	Public Enum CyPowerMeterStatusSubRegisterEnum
		CyPowerMeterConditionRegister = 1
	End Enum

	''' <summary>
	''' Taken by the CyPowerMeter overload of IIxnoTecWindow.Configure. Its numbers 1 to 3 coincide
	''' with IxnoTecWindowFormat1 to 3, so after configuring CyPowerMeterWindowFormatCCDF (3),
	''' IIxnoTecWindow.Format reads back as IxnoTecWindowFormat3.
	''' </summary>
	Public Enum CyPowerMeterWindowFormatEnum
		CyPowerMeterWindowFormatNumerics = 1
		CyPowerMeterWindowFormatIInterpolation = 2
		CyPowerMeterWindowFormatCCDF = 3
	End Enum

	Public Enum CyPowerMeterWindowMeasurementEnum
		CyPowerMeterWindowMeasurementChannel = 1
	End Enum

	''' <summary>
	''' Only argument type of the second IIxnoTecDisplay.Configure overload. Display.Format is typed
	''' IxnoTecDisplayFormatEnum, so after configuring Bottom (2) it reads back as
	''' IxnoTecDisplayFormatLowerHalf, the member with the same number.
	''' </summary>
	Public Enum CyPowerMeterDisplayFormatEnum
		CyPowerMeterDisplayFormatBottom = 2
	End Enum

	Public Enum CyPowerMeterHCopyDataFormatEnum
		CyPowerMeterHCopyDataFormatBMP = 0
		CyPowerMeterHCopyDataFormatPNG = 1
	End Enum

	''' <summary>
	''' Numbered from 0, unlike IviPwrMeterUnitsEnum, which numbers DBm 1 and Watts 4, so the two
	''' must be mapped member by member. A plain cast of CyPowerMeterMeasurementUnitsWatts (1) to
	''' IviPwrMeterUnitsEnum gives IviPwrMeterUnitsDBm.
	''' </summary>
	Public Enum CyPowerMeterMeasurementUnitsEnum
		CyPowerMeterMeasurementUnitsDBM = 0
		CyPowerMeterMeasurementUnitsWatts = 1
	End Enum

	''' <summary>
	''' Read and written through ICyPowerMeterChannel.VideoBandwidth. ConfigureVideoBandwidth takes
	''' this value together with the one held by VideoBandwidthEnabled in a single call.
	''' </summary>
	Public Enum CyPowerMeterChannelVideoBandwidthEnum
		CyPowerMeterChannelVideoBandwidthHigh = 0
		CyPowerMeterChannelVideoBandwidthLow = 1
		CyPowerMeterChannelVideoBandwidthMedium = 2
		CyPowerMeterChannelVideoBandwidthMedium2 = 3
		CyPowerMeterChannelVideoBandwidth1 = 4
	End Enum

	Public Enum CyPowerMeterChannelZeroAutoEnum
		CyPowerMeterChannelZeroAutoOff = 0
		CyPowerMeterChannelZeroAutoOnceOnRangeChange = 1
		CyPowerMeterChannelZeroAutoOnEveryMeasurment = 2
	End Enum

	Public Enum CyPowerMeterMeasurementRateEnum
		CyPowerMeterMeasurementHighSpeed = 0
		CyPowerMeterMeasurementNormal = 1
		CyPowerMeterMeasurementSlowSpeed = 2
	End Enum

	Public Enum CyPowerMeterSensorModeEnum
		CyPowerMeterSensorModeIMR = 0
		CyPowerMeterSensorModePD = 1
	End Enum

	Public Enum CyPowerMeterChannelZeroTypeEnum
		CyPowerMeterChannelZeroTypeNormal = 0
		CyPowerMeterChannelZeroTypeFast = 1
	End Enum

	Public Enum CyPowerMeterMeasurementModeEnum
		CyPowerMeterMeasurementModeSingle = 1
	End Enum

	''' <summary>
	''' Used twice in this file. SetMeasurementType and GetMeasurementType key it by a
	''' CyPowerMeterMeasurementModeEnum argument, and a measurement's Feed1Type and Feed2Type hold
	''' it per feed.
	''' </summary>
	Public Enum CyPowerMeterMeasurementTypeEnum
		CyPowerMeterMeasurementTypeCW = 0
		CyPowerMeterMeasurementTypeAverage = 1
		CyPowerMeterMeasurementTypeMinimum = 2
		CyPowerMeterMeasurementTypeMaximum = 3
		CyPowerMeterMeasurementTypeTransient = 4
		CyPowerMeterMeasurementTypeCCDF = 5
	End Enum

	Public Enum CyPowerMeterMeasurementTiltUnitEnum
		CyPowerMeterChannelTiltUnitDegrees = 0
		CyPowerMeterChannelTiltUnitRadians = 1
	End Enum

	''' <summary>
	''' Also the type of IIxnoTecChannelCorrectionsFrequency.OffsetUnit, so the IxnoTec interfaces
	''' depend on this namespace as much as the reverse.
	''' </summary>
	Public Enum CyPowerMeterMeasurementRatioUnitsEnum
		CyPowerMeterMeasurementRatioUnitsDB = 0
		CyPowerMeterMeasurementRatioUnitsPercent = 1
	End Enum

	Public Enum CyPowerMeterTriggerContinuousEnum
		CyPowerMeterTriggerContinuousOff = 0
		CyPowerMeterTriggerContinuousOn = 1
	End Enum

	''' <summary>
	''' Numbered from 0, while IviPwrMeterTriggerSourceEnum numbers Immediate 1, External 2,
	''' Internal 3 and Software 4. A plain cast of CyPowerMeterTriggerSourceExternal (1) therefore
	''' lands on IviPwrMeterTriggerSourceImmediate, so map by member.
	''' </summary>
	Public Enum CyPowerMeterTriggerSourceEnum
		CyPowerMeterTriggerSourceImmediate = 0
		CyPowerMeterTriggerSourceExternal = 1
		CyPowerMeterTriggerSourceInternal = 2
		CyPowerMeterTriggerSourceBus = 3
		CyPowerMeterTriggerSourceManual = 4
		CyPowerMeterTriggerSourceTimer = 5
		CyPowerMeterTriggerSourceTransition = 6
	End Enum

	Public Enum CyPowerMeterChannelInputImpedanceEnum
		CyPowerMeterChannelInputImpedance50Ohm = 0
		CyPowerMeterChannelInputImpedance1MOhm = 1
	End Enum

	Public Enum CyPowerMeterTraceUnitEnum
		CyPowerMeterTraceUnitDBM = 0
		CyPowerMeterTraceUnitWatts = 1
	End Enum

	Public Enum CyPowerMeterTraceScaleEnum
		CyPowerMeterTraceScaleDiv1 = 1
	End Enum

	Public Enum CyPowerMeterTraceResolutionEnum
		CyPowerMeterTraceHigh = 0
	End Enum

	Public Enum CyPowerMeterMarkerReferenceEnum
		CyPowerMeterMarkerReferenceDelta1 = 1
	End Enum

	''' <summary>
	''' Feed selector for Configure and ConfigureTimeGated. Feed1 to Feed4 carry 1 to 4 and Ref
	''' carries 5, so for a channel index n from 1 to 4 the member is CType(n,
	''' CyPowerMeterMeasurementChannelEnum); n = 3 gives Feed3.
	''' </summary>
	Public Enum CyPowerMeterMeasurementChannelEnum
		CyPowerMeterMeasurementChannelFeed1 = 1
		CyPowerMeterMeasurementChannelFeed2 = 2
		CyPowerMeterMeasurementChannelFeed3 = 3
		CyPowerMeterMeasurementChannelFeed4 = 4
		CyPowerMeterMeasurementChannelRef = 5
	End Enum

	Public Enum CyPowerMeterMeasurementOperationEnum
		CyPowerMeterMeasurementOperationAC = 0
		CyPowerMeterMeasurementOperationOffset = 1
		CyPowerMeterMeasurementOperationRatio = 2
	End Enum

	Public Enum CyPowerMeterMeasurementGateEnum
		CyPowerMeterMeasurementGateOff = 0
		CyPowerMeterMeasurementGateOn = 1
		CyPowerMeterMeasurementGateWindow1 = 2
		CyPowerMeterMeasurementGateWindow2 = 3
		CyPowerMeterMeasurementGateWindow3 = 4
	End Enum

	Public Enum CyPowerMeterMeasurementLimitAutoClearEnum
		CyPowerMeterMeasurementLimitAutoClearFalse = 0
		CyPowerMeterMeasurementLimitAutoClearTrue = 1
		CyPowerMeterMeasurementLimitAutoClearReinitiate = 2
	End Enum

	Public Enum CyPowerMeterMeasurementAnalogOutputEnum
		CyPowerMeterMeasurementAnalogOutputLow = 0
	End Enum

	Public Enum CyPowerMeterMemoryEnum
		CyPowerMeterMemoryState = 0
	End Enum

	Public Enum CyPowerMeterSystemPresetEnum
		CyPowerMeterSystemPreset31 = 31
	End Enum

	''' <summary>
	''' A driver object held as IIxnoTec can be cast to this interface. Its Channels, Measurements
	''' and other properties are those of IIxnoTec, so they still return the IIxnoTec-typed
	''' collections.
	''' </summary>
	<ComImport, Guid("8614B073-0CAE-44D3-A061-4538D89591DC")>
	Public Interface ICyPowerMeter
		Inherits IIxnoTec
	End Interface

	<ComImport, Guid("9633E021-D4A9-42A1-A519-0EA64030F9FA")>
	Public Interface ICyPowerMeterChannels
		Inherits IIxnoTecChannels
	End Interface

	<ComImport, Guid("78849E36-9CB4-4E6B-997A-F5B5C0A6A7FB")>
	Public Interface ICyPowerMeterWindows
		Inherits IIxnoTecWindows
	End Interface

	<ComImport, Guid("4045B031-DB23-460F-9B6C-C3E35FB6F165")>
	Public Interface ICyPowerMeterDisplayHCopy
		Inherits IIxnoTecDisplayHCopy
	End Interface

	<ComImport, Guid("D830EDEC-9C66-4184-8BD5-F0B23791DB36")>
	Public Interface ICyPowerMeterMeasurements
		Inherits IIxnoTecMeasurements
	End Interface

	<ComImport, Guid("0C1202C0-B1FD-4314-B118-7F266B1B8C2A")>
	Public Interface ICyPowerMeterMemory
		Inherits IIxnoTecMemory
	End Interface

	<ComImport, Guid("AED0882E-D287-4304-94D8-4A8E8F632186")>
	Public Interface ICyPowerMeterSystem
		Inherits IIxnoTecSystem
	End Interface

	<ComImport, Guid("0E6D2FC7-D555-4F63-98D1-D94282FE9657")>
	Public Interface ICyPowerMeterTimeGates
		Inherits IIxnoTecTimeGates
	End Interface

	<ComImport, Guid("DCEF9900-9253-465D-9B49-96A4AD49BF2C")>
	Public Interface ICyPowerMeterChannelAveraging
		Inherits IIxnoTecChannelAveraging
	End Interface

	<ComImport, Guid("CDF80356-0E3D-4CBC-837E-33C650C686D9")>
	Public Interface ICyPowerMeterChannelCorrections
		Inherits IIxnoTecChannelCorrections
	End Interface

	''' <summary>
	''' IIxnoTecChannelCorrections.Frequency returns the base type
	''' IIxnoTecChannelCorrectionsFrequency. Getting this derived type takes an explicit cast, which
	''' queries the COM object for this Guid.
	''' </summary>
	<ComImport, Guid("C95DB689-1643-4FAC-829C-7F66F1B16E2D")>
	Public Interface ICyPowerMeterChannelCorrectionsFrequency
		Inherits IIxnoTecChannelCorrectionsFrequency
	End Interface

	<ComImport, Guid("C0E4F5F4-9A63-4649-AD80-A17704F7B7BD")>
	Public Interface ICyPowerMeterChannelList
		Inherits IIxnoTecChannelList
	End Interface

	<ComImport, Guid("A0856025-8547-45CB-8D19-76BEE45DE5CC")>
	Public Interface ICyPowerMeterChannelStatisticsCCDF
		Inherits IIxnoTecChannelStatisticsCCDF
	End Interface

	<ComImport, Guid("036FA115-2891-413A-87B5-7853418988F0")>
	Public Interface ICyPowerMeterChannelStatistics
		Inherits IIxnoTecChannelStatistics
	End Interface

	<ComImport, Guid("896582F0-6A54-4948-8E1F-F506256FD094")>
	Public Interface ICyPowerMeterChannelTracePulse
		Inherits IIxnoTecChannelTracePulse
	End Interface

	''' <summary>
	''' Declares no members and inherits none. The reference from ICyPowerMeterChannel.Frequency can
	''' be held, compared or cast to another interface, but nothing can be called through it as
	''' declared.
	''' </summary>
	<ComImport, Guid("954B185F-DDFA-4645-BA8C-12DB807EA6B5")>
	Public Interface ICyPowerMeterChannelFrequency
	End Interface

	''' <summary>
	''' This is the first interface here with members of its own. A ComImport interface without an
	''' InterfaceType attribute is treated as dual, and .NET assigns its COM slots in declaration
	''' order, so members here and in the interfaces below must not be reordered, inserted or
	''' removed. Strings cross as BSTR and Booleans as VARIANT_BOOL.
	''' </summary>
	<ComImport, Guid("F5489E22-6416-48B0-A5AC-2A8F96600A3A")>
	Public Interface ICyPowerMeterChannelService
		ReadOnly Property CalDate As String
		ReadOnly Property CalPlace As String
		ReadOnly Property FreqMax As Double
		ReadOnly Property FreqMin As Double
		ReadOnly Property SensorType As String
		ReadOnly Property SerialNo As String
		Function IsPeakSensor() As Boolean
		Function IsCwSensor() As Boolean
		ReadOnly Property MaxAvgPower As Double
		ReadOnly Property MaxPeakPower As Double
		ReadOnly Property MaxUsablePower As Double
		ReadOnly Property MinUsablePower As Double
	End Interface

	<ComImport, Guid("63CBCABC-FADB-4B17-B801-6DEB979EE973")>
	Public Interface ICyPowerMeterChannelTrigger
		Property ContinuousEnabled As Boolean
		Property InitContinuousAll As CyPowerMeterTriggerContinuousEnum
		Property Source As CyPowerMeterTriggerSourceEnum
		Property TriggerCycle As Boolean
		Sub Abort()
		''' <summary>
		''' Takes Source and the continuous flag in one call. AutoInit has no matching property in
		''' this interface, so this call is the only place it can be given.
		''' </summary>
		Sub Configure(Source As CyPowerMeterTriggerSourceEnum, IsContinuous As Boolean, AutoInit As Boolean)
		Sub Initiate()
		Sub InitiateAll()
		Sub TriggerImmediate()
		Sub WaitForTrigger()
		Property AutoDelayEnabled As Boolean
		Property Count As Integer
		Property InputImpedance As CyPowerMeterChannelInputImpedanceEnum
		Property QualifierTime As Double
		Sub Immediate()
	End Interface

	<ComImport, Guid("89984821-D8E2-48B8-99EC-43AB71A13B45")>
	Public Interface ICyPowerMeterChannelTrace
		Property Enabled As Boolean
		Property Start As Double
		Property Lower As Double
		Property Upper As Double
		Property Unit As CyPowerMeterTraceUnitEnum
		''' <summary>
		''' Parameterized property: each CyPowerMeterTraceScaleEnum member indexes its own Double,
		''' read as Scale(member) and written as Scale(member) = value.
		''' </summary>
		Property Scale(Division As CyPowerMeterTraceScaleEnum) As Double
		Sub AutoScale()
		Sub Configure(Enabled As Boolean, Start As Double, Length As Double, Unit As CyPowerMeterTraceUnitEnum)
		''' <summary>
		''' By default COM marshaling, these arrays cross as SAFEARRAYs and arrive as .NET Double
		''' arrays, so the caller gets their length from the array itself.
		''' </summary>
		Function GetInstances(Level As Double) As Double()
		Function GetTrace(Resolution As CyPowerMeterTraceResolutionEnum) As Double()
		Property Length As Double
		ReadOnly Property Pulse As ICyPowerMeterChannelTracePulse
		Function GetReferencePowerLevel(Level As Double) As Double
	End Interface

	''' <summary>
	''' For Averaging, Corrections, TimeGates, Statistics and List, the members come from the
	''' IIxnoTec interfaces their types inherit. Trace, Trigger and Service declare their own
	''' members here.
	''' </summary>
	<ComImport, Guid("878BAB50-5E01-4AA0-B99A-9A1115348D61")>
	Public Interface ICyPowerMeterChannel
		Property AutoRangeEnabled As Boolean
		ReadOnly Property Averaging As ICyPowerMeterChannelAveraging
		Sub Calibrate()
		Sub ConfigureRange(AutoRangeEnabled As Boolean, Range As Double)
		ReadOnly Property Corrections As ICyPowerMeterChannelCorrections
		Property ExpectedFrequency As Double
		ReadOnly Property TimeGates As ICyPowerMeterTimeGates
		ReadOnly Property Trace As ICyPowerMeterChannelTrace
		ReadOnly Property Trigger As ICyPowerMeterChannelTrigger
		Sub Zero()
		ReadOnly Property Statistics As ICyPowerMeterChannelStatistics
		ReadOnly Property Service As ICyPowerMeterChannelService
		Sub ZeroNormal()
		Property VideoBandwidth As CyPowerMeterChannelVideoBandwidthEnum
		Property VideoBandwidthEnabled As Boolean
		Property AutoZeroEnable As CyPowerMeterChannelZeroAutoEnum
		Property BufferSize As Integer
		Sub ConfigureVideoBandwidth(Enabled As Boolean, VideoBandwidth As CyPowerMeterChannelVideoBandwidthEnum)
		ReadOnly Property Frequency As ICyPowerMeterChannelFrequency
		Property MeasurementRate As CyPowerMeterMeasurementRateEnum
		Property SensorMode As CyPowerMeterSensorModeEnum
		Property Aperture As Double
		Property ApertureAuto As Boolean
		Property ZeroType As CyPowerMeterChannelZeroTypeEnum
		Sub SetMeasurementType(Mode As CyPowerMeterMeasurementModeEnum, Type As CyPowerMeterMeasurementTypeEnum)
		Function GetMeasurementType(Mode As CyPowerMeterMeasurementModeEnum) As CyPowerMeterMeasurementTypeEnum
		Property TiltUnit As CyPowerMeterMeasurementTiltUnitEnum
		ReadOnly Property List As ICyPowerMeterChannelList
		Sub CalibrateAll()
		Sub SetAperture(Aperture As Double)
	End Interface

	''' <summary>
	''' Configure takes the five values also exposed as Feed1Channel, Feed1Type, Operation,
	''' Feed2Channel and Feed2Type, and ConfigureTimeGated adds Feed1Gate and Feed2Gate.
	''' ConfigureLimits likewise bundles LimitEnabled, LimitLower, LimitUpper and LimitAutoClear,
	''' and ConfigureOffset bundles OffsetEnabled and Offset.
	''' </summary>
	<ComImport, Guid("6D8EC98B-52D9-4858-B664-5F63813A6361")>
	Public Interface ICyPowerMeterMeasurement
		Sub ClearLimitFails()
		Sub Configure(Feed1Channel As CyPowerMeterMeasurementChannelEnum, Feed1Type As CyPowerMeterMeasurementTypeEnum, Operation As CyPowerMeterMeasurementOperationEnum, Feed2Channel As CyPowerMeterMeasurementChannelEnum, Feed2Type As CyPowerMeterMeasurementTypeEnum)
		Sub ConfigureLimits(Enabled As Boolean, Lower As Double, Upper As Double, AutoClear As CyPowerMeterMeasurementLimitAutoClearEnum)
		Sub ConfigureOffset(Enabled As Boolean, Offset As Double)
		Sub ConfigureRelative(Enabled As Boolean, SetReference As Boolean)
		Sub ConfigureTimeGated(Feed1Channel As CyPowerMeterMeasurementChannelEnum, Feed1Type As CyPowerMeterMeasurementTypeEnum, Feed1Gate As CyPowerMeterMeasurementGateEnum, Operation As CyPowerMeterMeasurementOperationEnum, Feed2Channel As CyPowerMeterMeasurementChannelEnum, Feed2Type As CyPowerMeterMeasurementTypeEnum, Feed2Gate As CyPowerMeterMeasurementGateEnum)
		Sub EnableAnalogOutput(Output As CyPowerMeterMeasurementAnalogOutputEnum, Enabled As Boolean)
		Property Feed1Channel As CyPowerMeterMeasurementChannelEnum
		Property Feed1Type As CyPowerMeterMeasurementTypeEnum
		Property Feed1Gate As CyPowerMeterMeasurementGateEnum
		Property Operation As CyPowerMeterMeasurementOperationEnum
		Property Feed2Channel As CyPowerMeterMeasurementChannelEnum
		Property Feed2Type As CyPowerMeterMeasurementTypeEnum
		Property Feed2Gate As CyPowerMeterMeasurementGateEnum
		''' <summary>
		''' Fetch, Measure and Read each take a timeout in milliseconds and return one Double.
		''' FetchBuffer and ReadBuffer take no timeout and return an array.
		''' </summary>
		Function Fetch(TimeoutMilliseconds As Integer) As Double
		Property LimitAutoClear As CyPowerMeterMeasurementLimitAutoClearEnum
		Property LimitEnabled As Boolean
		ReadOnly Property LimitFails As Integer
		Property LimitLower As Double
		Property LimitUpper As Double
		Function Measure(TimeoutMilliseconds As Integer) As Double
		Property Offset As Double
		Property OffsetEnabled As Boolean
		Property RatioUnits As CyPowerMeterMeasurementRatioUnitsEnum
		Function Read(TimeoutMilliseconds As Integer) As Double
		Property RelativeEnabled As Boolean
		Property Resolution As Integer
		Property Units As CyPowerMeterMeasurementUnitsEnum
		ReadOnly Property ExpressionCatalog As String
		ReadOnly Property LimitFail As Boolean
		Sub ConfigureScalarPower(Frequency As Double, Offset As Double, Expression As String)
		Function FetchBuffer() As Double()
		Function ReadBuffer() As Double()
		ReadOnly Property QueryConfiguration As String
	End Interface

End Namespace
