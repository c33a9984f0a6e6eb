' The driver's type library for its own interfaces, declared for .NET. The ICyPowerMeter names
' in CyPowerMeter.vb stand for the same objects and inherit these.
Imports System.Runtime.InteropServices
Imports Ivi.Driver.Interop
Imports FENVIRIX.CyPowerMeter.Interop

Namespace FENVIRIX.IxnoTec.Interop

	''' <summary>
	''' Declares, for .NET COM interop, the IxnoTec-named enums and interfaces of the same driver,
	''' rooted at IIxnoTec. IIxnoTec inherits IIviDriver, which supplies Initialize and Close, and
	''' exposes one sub-object each for channels, display, frequency offset tables, measurements,
	''' status, system, trigger, memory and data format. The collections (channels, measurements,
	''' windows, time gates) share one shape: Count, Name(Index) and a default Item(Name). Callers
	''' list names by index, then look each item up by name, as in Channels(Channels.Name(1)).
	''' Channel and measurement items come back as ICyPowerMeter types, and several members take
	''' CyPowerMeter enums or have an overload for them, so this namespace and
	''' FENVIRIX.CyPowerMeter.Interop depend on each other. The zero and calibration status enums
	''' name only the complete value, so any other number the driver returns has no name.
	''' </summary>
	Public Enum IxnoTecZeroStatusEnum
		IxnoTecZeroStatusComplete = 1
	End Enum

	Public Enum IxnoTecCalibrationStatusEnum
		IxnoTecCalibrationStatusComplete = 1
	End Enum

	Public Enum IxnoTecAveragingModeEnum
		IxnoTecAveragingModeNone = 0
		IxnoTecAveragingModeAuto = 1
		IxnoTecAveragingModeManual = 2
	End Enum

	Public Enum IxnoTecDisplayFormatEnum
		IxnoTecDisplayFormatUpperHalf = 1
		IxnoTecDisplayFormatLowerHalf = 2
		IxnoTecDisplayFormatFull = 3
	End Enum

	Public Enum IxnoTecWindowFormatEnum
		IxnoTecWindowFormat1 = 1
		IxnoTecWindowFormat2 = 2
		IxnoTecWindowFormat3 = 3
		IxnoTecWindowFormat4 = 4
		IxnoTecWindowFormat5 = 5
		IxnoTecWindowFormat6 = 6
	End Enum

	Public Enum IxnoTecWindowMeasurementEnum
		IxnoTecWindowMeasurementValue1 = 1
		IxnoTecWindowMeasurementValue2 = 2
	End Enum

	Public Enum IxnoTecSRQReasonEnum
		IxnoTecSRQReasonMeasurementComplete = 1
	End Enum

	Public Enum IxnoTecStatusRegisterEnum
		IxnoTecStatusRegisterOperation = 1
	End Enum

	Public Enum IxnoTecStatusSubRegisterEnum
		IxnoTecStatusSubRegisterCondition = 1
	End Enum

	''' <summary>
	''' Both this enum and IxnoTecDataFormatEnum start at 0. A zero-initialised IIxnoTecFormat
	''' setting therefore holds IxnoTecNormalByteOrder or IxnoTecASCIIFormat.
	''' </summary>
	Public Enum IxnoTecByteOrderEnum
		IxnoTecNormalByteOrder = 0
		IxnoTecReversedByteOrder = 1
	End Enum

	Public Enum IxnoTecDataFormatEnum
		IxnoTecASCIIFormat = 0
		IxnoTecBinaryFormat = 1
	End Enum

	Public Enum IxnoTecTriggerSlopeEnum
		IxnoTecTriggerSlopeNegative = 0
		IxnoTecTriggerSlopePositive = 1
	End Enum

	Public Enum IxnoTecChannelPulseEnum
		IxnoTecChannelPulse1 = 1
	End Enum

	Public Enum IxnoTecChannelTransitionEnum
		IxnoTecChannelTransition1 = 1
	End Enum

	Public Enum IxnoTecGateEnum
		IxnoTecGate1 = 1
	End Enum

	Public Enum IxnoTecAutoGatingMarkerReferenceEnum
		IxnoTecAutoGatingMarkerReference1 = 1
	End Enum

	Public Enum IxnoTecGateTypeEnum
		IxnoTecGateType1 = 1
	End Enum

	''' <summary>
	''' Averaging and video averaging each have a Configure call that sets an enabled flag together
	''' with a mode or a count. The same values are also available as separate properties.
	''' </summary>
	<ComImport, Guid("DC947135-1FF7-41D3-B9CF-12237A5D14C9")>
	Public Interface IIxnoTecChannelAveraging
		Sub Configure(Enabled As Boolean, Mode As IxnoTecAveragingModeEnum)
		Property Count As Integer
		Property Enabled As Boolean
		Property Mode As IxnoTecAveragingModeEnum
		Property StepDetection As Boolean
		Sub ConfigureVideoAveraging(Enabled As Boolean, Count As Integer)
		Property VideoAveragingCount As Integer
		Property VideoAveragingEnabled As Boolean
		Sub Reset()
	End Interface

	<ComImport, Guid("909C7959-B8B2-4AEB-A20A-43F44AC6D8B3")>
	Public Interface IIxnoTecChannelCorrectionsDutyCycle
		Property DutyCycle As Double
		Property Enabled As Boolean
		Sub Configure(Enabled As Boolean, DutyCycle As Double)
	End Interface

	<ComImport, Guid("7B6752AB-DD08-44A0-B9DF-91EC0B332D2E")>
	Public Interface IIxnoTecChannelCorrectionsFrequency
		Sub ConfigureFreqDepOffsetTable(IsFromFile As Boolean, FreqDepOffsetTable As String)
		ReadOnly Property Offset As Double
		Property OffsetTable As String
		Property OffsetTableEnabled As Boolean
		Property OffsetUnit As CyPowerMeterMeasurementRatioUnitsEnum
	End Interface

	''' <summary>
	''' DutyCycle and Frequency return the IxnoTec-named sub-objects.
	''' ICyPowerMeterChannelCorrectionsFrequency inherits the Frequency type and is reached only by
	''' casting the returned object.
	''' </summary>
	<ComImport, Guid("3DE31A13-D469-4117-80D6-E47BDC823E3B")>
	Public Interface IIxnoTecChannelCorrections
		Property Offset As Double
		Property OffsetEnabled As Boolean
		Sub ConfigureOffset(Enabled As Boolean, Offset As Double)
		ReadOnly Property DutyCycle As IIxnoTecChannelCorrectionsDutyCycle
		ReadOnly Property Frequency As IIxnoTecChannelCorrectionsFrequency
	End Interface

	<ComImport, Guid("A3876BBB-1C39-47D3-96DC-E4A77490CD11")>
	Public Interface IIxnoTecChannelList
		Property Enable As Boolean
		Property Interval As Double
		Property Offset As Double
		Property Points As Integer
		Property SlotCount As Integer
		Property SlotDuration As Double
		Property StartFrequency As Double
		Property StopFrequency As Double
		Property StartTimeSlot As Double
		Property EndTimeSlot As Double
	End Interface

	''' <summary>
	''' Power and Probability are read-only indexed properties: Power takes a probability as its
	''' index and Probability takes a power. Marker methods select the marker with
	''' CyPowerMeterMarkerReferenceEnum, whose one member is 1, so another marker number can only be
	''' given by casting an Integer.
	''' </summary>
	<ComImport, Guid("F2721654-D436-4A7D-A0C7-39F6C79DEC1D")>
	Public Interface IIxnoTecChannelStatisticsCCDF
		Property Max As Double
		ReadOnly Property Power(Probability As Double) As Double
		ReadOnly Property Probability(Power As Double) As Double
		Function GetData() As Double()
		Function GetTable() As Double()
		ReadOnly Property AvgPower As Double
		ReadOnly Property PeakToAveragePower As Double
		ReadOnly Property PeakPower As Double
		Property GaussianTraceState As Boolean
		Property ReferenceTraceState As Boolean
		ReadOnly Property RefTraceAvgPower As Double
		ReadOnly Property RefTracePeakToAveragePower As Double
		ReadOnly Property RefTracePeakPower As Double
		Property TraceEnabled As Boolean
		''' <summary>
		''' The two ByRef Doubles are out values: the caller passes variables and reads them after
		''' the call, since the method itself returns nothing. GetMarkerData returns X and Y the
		''' same way.
		''' </summary>
		Sub GetDeltaMarker(ByRef DeltaX As Double, ByRef DeltaY As Double)
		Sub GetMarkerData(Marker As CyPowerMeterMarkerReferenceEnum, ByRef X As Double, ByRef Y As Double)
		Function GetReferenceTraceData() As Double()
		Function ReferenceTraceEnabled() As Boolean
		Sub SaveReferenceTrace()
		Sub SetGaussianMarker(Marker As CyPowerMeterMarkerReferenceEnum)
		Sub SetMarkerX(Marker As CyPowerMeterMarkerReferenceEnum, X As Double)
		Sub SetMarkerY(Marker As CyPowerMeterMarkerReferenceEnum, Y As Double)
		Sub SetReferenceMarker(Marker As CyPowerMeterMarkerReferenceEnum)
		Sub SetTraceMarker(Marker As CyPowerMeterMarkerReferenceEnum)
		Property CumulativeCount As Double
		ReadOnly Property ChannelPeakPower As Double
		ReadOnly Property RefTraceChannelPeakPower As Double
		Property Continuous As Boolean
	End Interface

	<ComImport, Guid("9E32103F-58C6-4F6E-AB9C-90C8128563B1")>
	Public Interface IIxnoTecChannelStatistics
		ReadOnly Property CCDF As IIxnoTecChannelStatisticsCCDF
	End Interface

	''' <summary>
	''' Each pulse and transition quantity is offered twice: as a read-only indexed property such as
	''' DutyCycle(pulse), and as a function such as GetDutyCycleEx(pulse) with the same selector.
	''' Each selector enum names only 1, so other pulse or transition numbers need a cast from
	''' Integer.
	''' </summary>
	<ComImport, Guid("07A1A6B4-A7E2-4F67-A08A-5FCE3220024B")>
	Public Interface IIxnoTecChannelTracePulse
		ReadOnly Property DutyCycle(Pulse As IxnoTecChannelPulseEnum) As Double
		ReadOnly Property Duration(Pulse As IxnoTecChannelPulseEnum) As Double
		ReadOnly Property Frequency(Pulse As IxnoTecChannelPulseEnum) As Double
		ReadOnly Property Period(Pulse As IxnoTecChannelPulseEnum) As Double
		ReadOnly Property Separation(Pulse As IxnoTecChannelPulseEnum) As Double
		ReadOnly Property TransitionNegativeDuration(Transition As IxnoTecChannelTransitionEnum) As Double
		ReadOnly Property TransitionNegativeOccurrence(Transition As IxnoTecChannelTransitionEnum) As Double
		ReadOnly Property TransitionPositiveDuration(Transition As IxnoTecChannelTransitionEnum) As Double
		ReadOnly Property TransitionPositiveOccurrence(Transition As IxnoTecChannelTransitionEnum) As Double
		Property DurationReference As Double
		Sub DurationReferenceDefault()
		Function GetTransitionReferences() As Double()
		''' <summary>
		''' The array is passed ByRef, so it crosses as a SAFEARRAY by reference, and the caller's
		''' variable may refer to a different array afterwards. Pass a variable, not an expression,
		''' to see that.
		''' </summary>
		Sub SetTransitionReferences(ByRef References As Double())
		Sub SetTransitionReferencesDefault()
		Function GetDutyCycleEx(Pulse As IxnoTecChannelPulseEnum) As Double
		Function GetDurationEx(Pulse As IxnoTecChannelPulseEnum) As Double
		Function GetFrequencyEx(Pulse As IxnoTecChannelPulseEnum) As Double
		Function GetPeriodEx(Pulse As IxnoTecChannelPulseEnum) As Double
		Function GetSeparationEx(Pulse As IxnoTecChannelPulseEnum) As Double
		Function GetTransitionNegativeDurationEx(Transition As IxnoTecChannelTransitionEnum) As Double
		Function GetTransitionNegativeOccurrenceEx(Transition As IxnoTecChannelTransitionEnum) As Double
		Function GetTransitionPositiveDurationEx(Transition As IxnoTecChannelTransitionEnum) As Double
		Function GetTransitionPositiveOccurrenceEx(Transition As IxnoTecChannelTransitionEnum) As Double
	End Interface

	''' <summary>
	''' StartMin, StartMax, LengthMin and LengthMax are read-only bounds beside Start and Length.
	''' GetGatingType is a property returning Short, while SetGatingType takes IxnoTecGateTypeEnum,
	''' so compare the Short with CShort of the enum member.
	''' </summary>
	<ComImport, Guid("AAE7B33E-BFD6-4F58-B478-38527B7D06F8")>
	Public Interface IIxnoTecTimeGate
		Property Length As Double
		Property Start As Double
		Sub Configure(Start As Double, Length As Double)
		Function GetAutoGatingMarker(Gate As IxnoTecGateEnum, Marker As IxnoTecAutoGatingMarkerReferenceEnum) As Double
		Sub SetAutoGatingMarker(Gate As IxnoTecGateEnum, Marker As IxnoTecAutoGatingMarkerReferenceEnum, Value As Double)
		ReadOnly Property LengthMax As Double
		ReadOnly Property LengthMin As Double
		ReadOnly Property StartMax As Double
		ReadOnly Property StartMin As Double
		Sub SetGatingType(GatingType As IxnoTecGateTypeEnum)
		ReadOnly Property GetGatingType As Short
	End Interface

	''' <summary>
	''' Item(Name) returns IIxnoTecTimeGate, not a CyPowerMeter type, even when the collection is
	''' reached through ICyPowerMeterTimeGates.
	''' </summary>
	<ComImport, Guid("8BC67AB4-571F-4591-AC8A-10B6C98B3738")>
	Public Interface IIxnoTecTimeGates
		ReadOnly Property Count As Integer
		ReadOnly Property Name(Index As Integer) As String
		Default ReadOnly Property Item(Name As String) As IIxnoTecTimeGate
	End Interface

	''' <summary>
	''' Item(Name) yields ICyPowerMeterChannel. Zero is called on the whole collection, and the two
	''' status checks return enums whose only member is the complete value 1. A returned 0 has no
	''' name, so test for equality with the complete member.
	''' </summary>
	<ComImport, Guid("444746AB-45F2-4656-B2FF-3C59D95AD5E0")>
	Public Interface IIxnoTecChannels
		ReadOnly Property Count As Integer
		ReadOnly Property Name(Index As Integer) As String
		Default ReadOnly Property Item(Name As String) As ICyPowerMeterChannel
		Function IsZeroComplete() As IxnoTecZeroStatusEnum
		Function IsCalibrationComplete() As IxnoTecCalibrationStatusEnum
		Sub Zero()
	End Interface

	''' <summary>
	''' Configure is overloaded on the enum family. Take both arguments from the same family so that
	''' one overload matches exactly; mixing an IxnoTec format with a CyPowerMeter measurement fits
	''' neither.
	''' </summary>
	<ComImport, Guid("73B9B752-31FA-4037-ADCD-77ECBAEF3F95")>
	Public Interface IIxnoTecWindow
		Property Format As IxnoTecWindowFormatEnum
		Property SelectedMeasurement As IxnoTecWindowMeasurementEnum
		Sub Configure(Format As IxnoTecWindowFormatEnum, SelectedMeasurement As IxnoTecWindowMeasurementEnum)
		Sub Configure(Format As CyPowerMeterWindowFormatEnum, SelectedMeasurement As CyPowerMeterWindowMeasurementEnum)
	End Interface

	<ComImport, Guid("1ED0C4A4-B0F0-4802-BB18-040E5B374119")>
	Public Interface IIxnoTecWindows
		ReadOnly Property Count As Integer
		ReadOnly Property Name(Index As Integer) As String
		Default ReadOnly Property Item(Name As String) As IIxnoTecWindow
	End Interface

	''' <summary>
	''' DataFormat takes CyPowerMeterHCopyDataFormatEnum (BMP 0, PNG 1) although this interface is
	''' IxnoTec-named. GetScreenDump returns a byte array.
	''' </summary>
	<ComImport, Guid("4E5E05AA-74C5-4603-A67A-FC275737AA59")>
	Public Interface IIxnoTecDisplayHCopy
		Function GetScreenDump() As Byte()
		Property DataFormat As CyPowerMeterHCopyDataFormatEnum
	End Interface

	<ComImport, Guid("68BA315B-408F-4843-B683-3E26C11F2F0F")>
	Public Interface IIxnoTecDisplay
		Property Format As IxnoTecDisplayFormatEnum
		ReadOnly Property HCopy As IIxnoTecDisplayHCopy
		ReadOnly Property Windows As IIxnoTecWindows
		Sub Configure(Enabled As Boolean, Format As IxnoTecDisplayFormatEnum)
		Sub Configure(Enabled As Boolean, Format As CyPowerMeterDisplayFormatEnum)
	End Interface

	''' <summary>
	''' Table data goes in as ByRef Double arrays (Configure, SetFrequencies, SetOffsets, SetGain)
	''' and comes out as returned arrays. Point counts come in two widths: GetGainPoints and
	''' GetFreqPoints return Short, which stops at 32767, while GainCount and FreqCount return
	''' Integer.
	''' </summary>
	<ComImport, Guid("F9C544CD-1C37-4969-B8A2-63FCA278C4CD")>
	Public Interface IIxnoTecFrequencyOffsetTable
		Property SelectedTable(Channel As Integer) As String
		Sub Configure(ByRef Frequency As Double(), ByRef Offset As Double())
		Function GetFrequencies(Index As Integer) As Double()
		Function GetOffsets() As Double()
		Sub Rename(Name As String, NewName As String, Channel As Integer)
		Sub SetFrequencies(ByRef Frequencies As Double(), Index As Integer)
		Sub SetOffsets(ByRef Offsets As Double())
		Sub SetGain(Channel As Integer, ByRef NewGainArray As Double())
		Function GetGain(Channel As Integer) As Double()
		ReadOnly Property GetGainPoints(Channel As Integer) As Short
		ReadOnly Property GetFreqPoints(Channel As Integer) As Short
		ReadOnly Property CurrentOffset As Double
		ReadOnly Property FreqCount(Channel As Integer) As Integer
		ReadOnly Property GainCount(Channel As Integer) As Integer
	End Interface

	''' <summary>
	''' Abort, Initiate and IsOperationComplete are called on the collection as a whole.
	''' IsOperationComplete returns a Boolean, unlike the enum-valued status checks on
	''' IIxnoTecChannels.
	''' </summary>
	<ComImport, Guid("1516F04E-FB1C-4078-A5FD-FD612390301A")>
	Public Interface IIxnoTecMeasurements
		ReadOnly Property Count As Integer
		ReadOnly Property Name(Index As Integer) As String
		Default ReadOnly Property Item(Name As String) As ICyPowerMeterMeasurement
		Sub Abort()
		Sub Initiate()
		Function IsOperationComplete() As Boolean
	End Interface

	''' <summary>
	''' Register is an indexed read-write property with an overload for each enum family. Both
	''' families number the operation register and the condition sub-register 1, so either overload
	''' passes the numbers 1 and 1.
	''' </summary>
	<ComImport, Guid("6E1DABCB-02AC-49CB-AD29-7EE898DEB6E0")>
	Public Interface IIxnoTecStatus
		Sub Clear()
		Sub ConfigureServiceRequest(Mask As IxnoTecSRQReasonEnum)
		Sub Preset()
		Property Register(StatusRegister As IxnoTecStatusRegisterEnum, SubRegister As IxnoTecStatusSubRegisterEnum) As Integer
		Property Register(StatusRegister As CyPowerMeterStatusRegisterEnum, SubRegister As CyPowerMeterStatusSubRegisterEnum) As Integer
		ReadOnly Property SerialPoll As Integer
	End Interface

	<ComImport, Guid("B3E57D9F-C9A6-41EC-82FF-45DD437E3285")>
	Public Interface IIxnoTecFormat
		Property ByteOrder As IxnoTecByteOrderEnum
		Property DataFormat As IxnoTecDataFormatEnum
	End Interface

	''' <summary>
	''' Configure sets six values at once, each also a property. Hysteresis is declared after
	''' Configure, and that position, not its grouping with the others, fixes its COM slot.
	''' </summary>
	<ComImport, Guid("180E1C0C-00D9-46EF-AD41-3984301AE9D1")>
	Public Interface IIxnoTecTrigger
		Property AutoLevelEnabled As Boolean
		Property Delay As Double
		Property Holdoff As Double
		Property Level As Double
		Property OutputEnabled As Boolean
		Property Slope As IxnoTecTriggerSlopeEnum
		Sub Configure(AutoLevelEnabled As Boolean, Level As Double, Delay As Double, Holdoff As Double, Hysteresis As Double, Slope As IxnoTecTriggerSlopeEnum)
		Property Hysteresis As Double
	End Interface

	''' <summary>
	''' GetFreeMemory returns its result through the ByRef FreeMemory argument. GetRegisterNumber
	''' returns Short, and AssignName takes the source register as Short and the destination as
	''' Integer, so that number fits SourceRegister directly and widens to Integer for
	''' DestinationRegister.
	''' </summary>
	<ComImport, Guid("ABD70008-C1B6-4357-A3D9-00FE975413D7")>
	Public Interface IIxnoTecMemory
		ReadOnly Property CalCatalog As String
		ReadOnly Property CalCatalogAll As String
		ReadOnly Property FreqPoints As Double
		ReadOnly Property SaveRecallRegisterAvailable(Register As Integer) As Double
		ReadOnly Property SaveRecallRegisterState As String
		ReadOnly Property SaveRecalRegisterNames As String
		Sub GetFreeMemory(Type As CyPowerMeterMemoryEnum, ByRef FreeMemory As Integer)
		Sub ClearContents(Register As Integer, Password As String)
		Sub ClearTableContents(Table As Integer)
		ReadOnly Property SaveRecallRegisterList(Table As Integer) As String
		Function GetRegisterNumber(Name As String) As Short
		Sub AssignName(Name As String, SourceRegister As Short, DestinationRegister As Integer)
	End Interface

	''' <summary>
	''' Besides the typed calls, WriteString, ReadString, WriteBytes and ReadBytes send and receive
	''' strings and byte arrays directly. GetScreenBitmapToFile reports through its ByRef Status.
	''' WaitForOperationComplete takes its own timeout rather than using the TimeoutMilliseconds
	''' property.
	''' </summary>
	<ComImport, Guid("C12D560B-7C69-4C1C-B639-491508ABCE9F")>
	Public Interface IIxnoTecSystem
		Property CalibratorEnabled As Boolean
		Sub CommsFormatPreset(Preset As CyPowerMeterSystemPresetEnum)
		Sub DisableLocalControls()
		Sub EnableLocalControls()
		Function GetScreenBitmap() As Byte()
		Sub Preset()
		Sub RecallState(FileName As String)
		Sub SaveState(FileName As String)
		ReadOnly Property SerialNumber As String
		Property TimeoutMilliseconds As Integer
		Sub WaitForOperationComplete(TimeoutMilliseconds As Integer)
		ReadOnly Property SocketNumber As String
		ReadOnly Property Version As String
		Sub GetScreenBitmapToFile(FileName As String, ByRef Status As Integer)
		Sub RecallStateEx(StateNumber As Integer)
		Sub SaveStateEx(StateNumber As Integer)
		Property TraceEnabled As Boolean
		Sub WriteString(Command As String)
		Function ReadString() As String
		Function ReadBytes() As Byte()
		Sub WriteBytes(ByRef Data As Byte())
	End Interface

	''' <summary>
	''' Root of the object model. Under the IVI driver standard, a caller opens it with the
	''' inherited IIviDriver.Initialize before using the sub-objects and ends the session with
	''' Close.
	''' </summary>
	<ComImport, Guid("933E2172-F12B-4FCA-8D67-C01A00A6C4C5")>
	Public Interface IIxnoTec
		Inherits IIviDriver
		ReadOnly Property Channels As IIxnoTecChannels
		ReadOnly Property Display As IIxnoTecDisplay
		ReadOnly Property FrequencyOffsetTable As IIxnoTecFrequencyOffsetTable
		ReadOnly Property Measurements As IIxnoTecMeasurements
		ReadOnly Property Status As IIxnoTecStatus
		ReadOnly Property System As IIxnoTecSystem
		ReadOnly Property Trigger As IIxnoTecTrigger
		ReadOnly Property Memory As IIxnoTecMemory
		ReadOnly Property Format As IIxnoTecFormat
	End Interface

End Namespace
