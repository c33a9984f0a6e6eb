' Stand-in for the IVI shared interop (Ivi.PwrMeter.Interop), which no package registry serves.
' Declarations only, holding just the members and enum values that the driver's callers use.
Imports System.Runtime.InteropServices

Namespace Ivi.PwrMeter.Interop

	Public Enum IviPwrMeterCalibrationStatusEnum
		IviPwrMeterCalibrationComplete = 1
	End Enum

	Public Enum IviPwrMeterZeroStatusEnum
		IviPwrMeterZeroComplete = 1
	End Enum

	Public Enum IviPwrMeterUnitsEnum
		IviPwrMeterUnitsDBm = 1
		IviPwrMeterUnitsDBmV = 2
		IviPwrMeterUnitsDBuV = 3
		IviPwrMeterUnitsWatts = 4
	End Enum

	''' <summary>
	''' The IVI enum also names arithmetic operators; this stub names only None, so other operators
	''' reach Configure only as cast numbers.
	''' </summary>
	Public Enum IviPwrMeterMeasurementOperatorEnum
		IviPwrMeterMeasurementOperatorNone = 1
	End Enum

	''' <summary>
	''' The IVI enum also names in-progress and unknown outcomes; here IsMeasurementComplete can
	''' return those only as unnamed numbers.
	''' </summary>
	Public Enum IviPwrMeterMeasurementStatusEnum
		IviPwrMeterMeasurementComplete = 1
	End Enum

	''' <summary>
	''' The IVI enum also names under-range and over-range results; this stub names only in-range.
	''' </summary>
	Public Enum IviPwrMeterResultRangeEnum
		IviPwrMeterResultRangeInRange = 1
	End Enum

	Public Enum IviPwrMeterTriggerSourceEnum
		IviPwrMeterTriggerSourceImmediate = 1
		IviPwrMeterTriggerSourceExternal = 2
		IviPwrMeterTriggerSourceInternal = 3
		IviPwrMeterTriggerSourceSoftware = 4
	End Enum

	Public Enum IviPwrMeterInternalTriggerSlopeEnum
		IviPwrMeterInternalTriggerSlopeNegative = 0
		IviPwrMeterInternalTriggerSlopePositive = 1
	End Enum

	<ComImport, Guid("E87A8932-94AE-4ED6-9626-552E1346F7FC")>
	Public Interface IIviPwrMeterAveraging
		Property AutoEnabled As Boolean
		Property Count As Integer
	End Interface

	<ComImport, Guid("DA94F862-B235-4918-830F-4C148A68B4C8")>
	Public Interface IIviPwrMeterRange
		Sub Configure(LowerBound As Double, UpperBound As Double)
		Property AutoEnabled As Boolean
		Property Lower As Double
		Property Upper As Double
	End Interface

	<ComImport, Guid("732B896C-63D3-4384-8E8C-4C1B22F3A556")>
	Public Interface IIviPwrMeterDutyCycleCorrection
		Sub Configure(Enabled As Boolean, DutyCycle As Double)
		Property Enabled As Boolean
		Property Value As Double
	End Interface

	<ComImport, Guid("FF4DC0B3-5831-4E68-A90C-0982198956CB")>
	Public Interface IIviPwrMeterChannel
		Sub Calibrate()
		Sub Zero()
		ReadOnly Property Averaging As IIviPwrMeterAveraging
		Property CorrectionFrequency As Double
		ReadOnly Property DutyCycle As IIviPwrMeterDutyCycleCorrection
		Property Enabled As Boolean
		Property Offset As Double
		ReadOnly Property Range As IIviPwrMeterRange
	End Interface

	<ComImport, Guid("5D9F7718-03B9-4749-86C9-E7D1E3EFD4CA")>
	Public Interface IIviPwrMeterChannels
		Function IsCalibrationComplete() As IviPwrMeterCalibrationStatusEnum
		Function IsZeroComplete() As IviPwrMeterZeroStatusEnum
		Sub Zero()
		ReadOnly Property Count As Integer
		ReadOnly Property Name(Index As Integer) As String
		Default ReadOnly Property Item(Name As String) As IIviPwrMeterChannel
		Property Units As IviPwrMeterUnitsEnum
	End Interface

	<ComImport, Guid("B3B8930E-5003-4FF4-BBAF-86316B26FCCA")>
	Public Interface IIviPwrMeterMeasurement
		Sub Abort()
		Sub Configure([Operator] As IviPwrMeterMeasurementOperatorEnum, Operand1 As String, Operand2 As String)
		Function Fetch() As Double
		Function FetchChannel(ChannelName As String) As Double
		Sub Initiate()
		Function IsMeasurementComplete() As IviPwrMeterMeasurementStatusEnum
		Function QueryResultRangeType(MeasurementValue As Double) As IviPwrMeterResultRangeEnum
		Function Read(MaxTimeMilliseconds As Integer) As Double
		Function ReadChannel(ChannelName As String, MaxTimeMilliseconds As Integer) As Double
		Sub SendSoftwareTrigger()
	End Interface

	<ComImport, Guid("D1C590BC-EA94-4A50-B752-41D52BDDE926")>
	Public Interface IIviPwrMeterInternalTrigger
		Sub Configure(EventSource As String, Slope As IviPwrMeterInternalTriggerSlopeEnum)
		Property EventSource As String
		Property Level As Double
		Property Slope As IviPwrMeterInternalTriggerSlopeEnum
	End Interface

	<ComImport, Guid("FDC09EA8-0C28-4233-9E3D-9CE604D29189")>
	Public Interface IIviPwrMeterTrigger
		Property Source As IviPwrMeterTriggerSourceEnum
		ReadOnly Property Internal As IIviPwrMeterInternalTrigger
	End Interface

	<ComImport, Guid("7E0A6E78-54C5-4025-BD5C-8D413E93789D")>
	Public Interface IIviPwrMeterReferenceOscillator
		Sub Configure(Frequency As Double, Level As Double)
		Property Enabled As Boolean
		Property Frequency As Double
		Property Level As Double
	End Interface

	<ComImport, Guid("13734CD6-03B3-4D30-A8F4-95BD4194F6E7")>
	Public Interface IIviPwrMeter
		ReadOnly Property Channels As IIviPwrMeterChannels
		ReadOnly Property Measurement As IIviPwrMeterMeasurement
		ReadOnly Property ReferenceOscillator As IIviPwrMeterReferenceOscillator
		ReadOnly Property Trigger As IIviPwrMeterTrigger
	End Interface

End Namespace
