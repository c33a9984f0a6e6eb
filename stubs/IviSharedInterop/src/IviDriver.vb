' Stand-in for the IVI shared interop (Ivi.Driver.Interop), which no package registry serves.
' Declarations only, holding just the members that the driver's callers use.
Imports System.Runtime.InteropServices

Namespace Ivi.Driver.Interop

	<ComImport, Guid("B84C6FFF-0566-4B65-B5CD-625807113E18")>
	Public Interface IIviComponentIdentity
		ReadOnly Property Description As String
		ReadOnly Property Revision As String
		ReadOnly Property Vendor As String
	End Interface

	<ComImport, Guid("8FBE2AD4-A462-4754-A3D8-17DA8ABDD957")>
	Public Interface IIviDriverIdentity
		Inherits IIviComponentIdentity
		ReadOnly Property Identifier As String
		ReadOnly Property InstrumentManufacturer As String
		ReadOnly Property InstrumentModel As String
		ReadOnly Property InstrumentFirmwareRevision As String
		ReadOnly Property SupportedInstrumentModels As String
		ReadOnly Property SpecificationMajorVersion As Integer
		ReadOnly Property SpecificationMinorVersion As Integer
		ReadOnly Property GroupCapabilities As String
	End Interface

	<ComImport, Guid("9BEFE7AD-5926-4BA8-999A-BF21B8BC8A85")>
	Public Interface IIviDriverOperation
		Sub InvalidateAllAttributes()
		Sub ClearInterchangeWarnings()
		Function GetNextInterchangeWarning() As String
		Sub ResetInterchangeCheck()
		Function GetNextCoercionRecord() As String
		ReadOnly Property LogicalName As String
		ReadOnly Property IoResourceDescriptor As String
		Property Cache As Boolean
		Property InterchangeCheck As Boolean
		Property QueryInstrumentStatus As Boolean
		Property RangeCheck As Boolean
		Property RecordCoercions As Boolean
		Property Simulate As Boolean
		ReadOnly Property DriverSetup As String
	End Interface

	<ComImport, Guid("042DD37F-9681-41D7-BCD3-03E479BBF346")>
	Public Interface IIviDriverUtility
		Sub Reset()
		Sub ResetWithDefaults()
		Sub Disable()
		Sub SelfTest(ByRef TestResult As Integer, ByRef TestMessage As String)
		Sub ErrorQuery(ByRef ErrorCode As Integer, ByRef ErrorMessage As String)
		Sub LockObject()
		Sub UnlockObject()
	End Interface

	<ComImport, Guid("4B628AAF-191B-4951-A12F-61E9FC9FC6BC")>
	Public Interface IIviDriver
		Sub Initialize(ResourceName As String, IdQuery As Boolean, Reset As Boolean, OptionString As String)
		Sub Close()
		ReadOnly Property Initialized As Boolean
		ReadOnly Property DriverOperation As IIviDriverOperation
		ReadOnly Property Identity As IIviDriverIdentity
		ReadOnly Property Utility As IIviDriverUtility
	End Interface

End Namespace
