/*
 * Adds the instrument-wide commands to the root session object: measurements, display and screen
 * capture, frequency offset tables, status, data format, trigger, memory registers and system. As
 * in the channel class, getters query and setters send, and each sub-object property returns the
 * root itself. The measurement and window collections use one-based index lookups and exact name
 * lookups over read-only arrays. Several members rely on same-named members of the IVI part of
 * this class. There, unqualified Enabled is the reference oscillator state and Level is the
 * trigger level.
 */
using System;
using System.IO;
using System.Linq;
using FENVIRIX.CyPowerMeter.Interop;

namespace FENVIRIX.IxnoTec.Interop
{
	/// <summary>
	/// The instrument-wide capabilities of the root object: measurements, display, status, data
	/// format, trigger, frequency offset table, memory and system.
	/// </summary>
	public partial class IxnoTecClass : ICyPowerMeterMeasurements, IIxnoTecDisplay, ICyPowerMeterDisplayHCopy,
		ICyPowerMeterWindows, IIxnoTecFrequencyOffsetTable, IIxnoTecStatus, IIxnoTecFormat, IIxnoTecTrigger,
		ICyPowerMeterMemory, ICyPowerMeterSystem
	{
		/// <summary>
		/// Only read here: by one-based index for names, and by exact name match for items.
		/// </summary>
		private readonly Measurement[] measurements;
		private readonly Window[] windows;

		#region Measurements

		public IIxnoTecMeasurements Measurements => this;

		int IIxnoTecMeasurements.Count => this.measurements.Length;

		/// <summary>
		/// Index 1 maps to element 0. An Index of 0, or one above Count, throws
		/// IndexOutOfRangeException.
		/// </summary>
		string IIxnoTecMeasurements.get_Name(int Index) => this.measurements[Index - 1].Name;

		/// <summary>
		/// Single throws InvalidOperationException when no measurement, or several, carry this
		/// exact name.
		/// </summary>
		ICyPowerMeterMeasurement IIxnoTecMeasurements.this[string Name] => this.measurements.Single(measurement => measurement.Name == Name);

		public bool IsOperationComplete() => this.QueryBool("*OPC");

		#endregion

		#region Display

		public IIxnoTecDisplay Display => this;

		IxnoTecDisplayFormatEnum IIxnoTecDisplay.Format
		{
			get => this.QueryEnum<IxnoTecDisplayFormatEnum>("DISP:FORM");
			set => this.Send("DISP:FORM", value);
		}

		/// <summary>
		/// Display overload of Configure. Enable goes out before format, both as direct sends,
		/// because the display Format property is explicit.
		/// </summary>
		public void Configure(bool Enabled, IxnoTecDisplayFormatEnum Format)
		{
			this.Send("DISP:ENAB", Enabled);
			this.Send("DISP:FORM", Format);
		}

		public void Configure(bool Enabled, CyPowerMeterDisplayFormatEnum Format)
		{
			// Converts by underlying number, not by member name. A vendor value with no matching
			// IxnoTec member is passed on as a bare enum number.
			this.Configure(Enabled, (IxnoTecDisplayFormatEnum)Format);
		}

		public IIxnoTecDisplayHCopy HCopy => this;

		CyPowerMeterHCopyDataFormatEnum IIxnoTecDisplayHCopy.DataFormat
		{
			get => this.QueryEnum<CyPowerMeterHCopyDataFormatEnum>("HCOP:FORM");
			set => this.Send("HCOP:FORM", value);
		}

		/// <summary>The screen as the instrument sends it, an image in the HCopy data format.</summary>
		public byte[] GetScreenDump() => this.QueryBlock("HCOP:DATA?");

		public IIxnoTecWindows Windows => this;

		int IIxnoTecWindows.Count => this.windows.Length;

		string IIxnoTecWindows.get_Name(int Index) => this.windows[Index - 1].Name;

		IIxnoTecWindow IIxnoTecWindows.this[string Name] => this.windows.Single(window => window.Name == Name);

		#endregion

		#region Frequency offset table

		public IIxnoTecFrequencyOffsetTable FrequencyOffsetTable => this;

		/// <summary>
		/// The channel number goes into the command, so Channel 2 gives "FOT2:SEL".
		/// </summary>
		public string get_SelectedTable(int Channel) => this.QueryString($"FOT{Channel}:SEL");

		public void set_SelectedTable(int Channel, string value)
		{
			this.Send($"FOT{Channel}:SEL", value);
		}

		/// <summary>
		/// The old and new names go out in one command, in that order.
		/// </summary>
		public void Rename(string Name, string NewName, int Channel)
		{
			this.Send($"FOT{Channel}:REN", Name, NewName);
		}

		/// <summary>
		/// Frequencies are sent before offsets, as two commands under "FOT:" with no table number.
		/// The ref arrays are only read.
		/// </summary>
		public void Configure(ref double[] Frequency, ref double[] Offset)
		{
			this.Send("FOT:FREQ", Frequency);
			this.Send("FOT:OFFS", Offset);
		}

		public void SetOffsets(ref double[] Offsets)
		{
			this.Send("FOT:OFFS", Offsets);
		}

		public double[] GetOffsets() => this.QueryList("FOT:OFFS");

		public double CurrentOffset => this.QueryDouble("FOT:CURR");

		/// <summary>
		/// Index goes into the command just as Channel does in the other FOT methods, so 1 gives
		/// "FOT1:FREQ".
		/// </summary>
		public void SetFrequencies(ref double[] Frequencies, int Index)
		{
			this.Send($"FOT{Index}:FREQ", Frequencies);
		}

		public double[] GetFrequencies(int Index) => this.QueryList($"FOT{Index}:FREQ");

		public void SetGain(int Channel, ref double[] NewGainArray)
		{
			this.Send($"FOT{Channel}:GAIN", NewGainArray);
		}

		public double[] GetGain(int Channel) => this.QueryList($"FOT{Channel}:GAIN");

		/// <summary>
		/// Fetches the whole frequency list just to count it, so every call is a full query.
		/// </summary>
		public int get_FreqCount(int Channel) => this.GetFrequencies(Channel).Length;

		public int get_GainCount(int Channel) => this.GetGain(Channel).Length;

		/// <summary>
		/// Narrowed to short. In C#'s default unchecked context a count above 32767 wraps, so 40000
		/// becomes -25536.
		/// </summary>
		public short get_GetFreqPoints(int Channel) => (short)this.get_FreqCount(Channel);

		public short get_GetGainPoints(int Channel) => (short)this.get_GainCount(Channel);

		#endregion

		#region Status

		public IIxnoTecStatus Status => this;

		public void Clear()
		{
			this.Send("*CLS");
		}

		public void ConfigureServiceRequest(IxnoTecSRQReasonEnum Mask)
		{
			this.Send("*SRE", Mask);
		}

		void IIxnoTecStatus.Preset()
		{
			this.Send("STAT:PRES");
		}

		/// <summary>
		/// Both enum numbers go into the command. Values 2 and 1 give "STAT:REG2:SUB1".
		/// </summary>
		public int get_Register(IxnoTecStatusRegisterEnum StatusRegister, IxnoTecStatusSubRegisterEnum SubRegister) => this.QueryInt($"STAT:REG{(int)StatusRegister}:SUB{(int)SubRegister}");

		public void set_Register(IxnoTecStatusRegisterEnum StatusRegister, IxnoTecStatusSubRegisterEnum SubRegister, int value)
		{
			this.Send($"STAT:REG{(int)StatusRegister}:SUB{(int)SubRegister}", value);
		}

		/// <summary>
		/// Casts the vendor enums to the IxnoTec ones by underlying number, then routes through the
		/// overload above. set_Register below does the same.
		/// </summary>
		public int get_Register(CyPowerMeterStatusRegisterEnum StatusRegister, CyPowerMeterStatusSubRegisterEnum SubRegister) => this.get_Register((IxnoTecStatusRegisterEnum)StatusRegister, (IxnoTecStatusSubRegisterEnum)SubRegister);

		public void set_Register(CyPowerMeterStatusRegisterEnum StatusRegister, CyPowerMeterStatusSubRegisterEnum SubRegister, int value)
		{
			this.set_Register((IxnoTecStatusRegisterEnum)StatusRegister, (IxnoTecStatusSubRegisterEnum)SubRegister, value);
		}

		public int SerialPoll => this.QueryInt("*STB");

		#endregion

		#region Format

		public IIxnoTecFormat Format => this;

		public IxnoTecByteOrderEnum ByteOrder
		{
			get => this.QueryEnum<IxnoTecByteOrderEnum>("FORM:BORD");
			set => this.Send("FORM:BORD", value);
		}

		public IxnoTecDataFormatEnum DataFormat
		{
			get => this.QueryEnum<IxnoTecDataFormatEnum>("FORM:DATA");
			set => this.Send("FORM:DATA", value);
		}

		#endregion

		#region Trigger

		public IIxnoTecTrigger Trigger => this;

		public bool AutoLevelEnabled
		{
			get => this.QueryBool("TRIG:LEV:AUTO");
			set => this.Send("TRIG:LEV:AUTO", value);
		}

		public double Delay
		{
			get => this.QueryDouble("TRIG:DEL");
			set => this.Send("TRIG:DEL", value);
		}

		public double Holdoff
		{
			get => this.QueryDouble("TRIG:HOLD");
			set => this.Send("TRIG:HOLD", value);
		}

		public double Hysteresis
		{
			get => this.QueryDouble("TRIG:HYST");
			set => this.Send("TRIG:HYST", value);
		}

		public bool OutputEnabled
		{
			get => this.QueryBool("TRIG:OUTP");
			set => this.Send("TRIG:OUTP", value);
		}

		public IxnoTecTriggerSlopeEnum Slope
		{
			get => this.QueryEnum<IxnoTecTriggerSlopeEnum>("TRIG:SLOP");
			set => this.Send("TRIG:SLOP", value);
		}

		/// <summary>
		/// Sets each property in turn, each as its own command. Level is the public trigger level
		/// (TRIG:LEV) from the IVI part. Slope is the IxnoTec-typed one, which uses the same
		/// TRIG:SLOP command as the IVI slope.
		/// </summary>
		public void Configure(bool AutoLevelEnabled, double Level, double Delay, double Holdoff, double Hysteresis, IxnoTecTriggerSlopeEnum Slope)
		{
			this.AutoLevelEnabled = AutoLevelEnabled;
			this.Level = Level;
			this.Delay = Delay;
			this.Holdoff = Holdoff;
			this.Hysteresis = Hysteresis;
			this.Slope = Slope;
		}

		#endregion

		#region Memory

		public IIxnoTecMemory Memory => this;

		public string CalCatalog => this.QueryString("MEM:CAT:CAL");

		public string CalCatalogAll => this.QueryString("MEM:CAT:CAL:ALL");

		public double FreqPoints => this.QueryDouble("MEM:FREQ:POIN");

		public double get_SaveRecallRegisterAvailable(int Register) => this.QueryDouble("MEM:SREG:AVA", Register);

		public string SaveRecallRegisterState => this.QueryString("MEM:SREG:STAT");

		public string SaveRecalRegisterNames => this.QueryString("MEM:SREG:NAM");

		public string get_SaveRecallRegisterList(int Table) => this.QueryString("MEM:SREG:LIST", Table);

		/// <summary>
		/// The result arrives through the ref argument. If the query throws, FreeMemory keeps the
		/// caller's value.
		/// </summary>
		public void GetFreeMemory(CyPowerMeterMemoryEnum Type, ref int FreeMemory)
		{
			FreeMemory = this.QueryInt("MEM:FREE", Type);
		}

		/// <summary>
		/// Register and password go out together in one command.
		/// </summary>
		public void ClearContents(int Register, string Password)
		{
			this.Send("MEM:CLE", Register, Password);
		}

		public void ClearTableContents(int Table)
		{
			this.Send("MEM:TABL:CLE", Table);
		}

		/// <summary>
		/// The reply is narrowed to short, wrapping above 32767 in the default unchecked context.
		/// </summary>
		public short GetRegisterNumber(string Name) => (short)this.QueryInt("MEM:SREG:NUMB", Name);

		/// <summary>
		/// Name, source register and destination register go out in that order in one command.
		/// </summary>
		public void AssignName(string Name, short SourceRegister, int DestinationRegister)
		{
			this.Send("MEM:SREG:ASS", Name, SourceRegister, DestinationRegister);
		}

		#endregion

		#region System

		public IIxnoTecSystem System => this;

		/// <summary>The calibrator is the instrument's reference oscillator.</summary>
		public bool CalibratorEnabled
		{
			// Delegates to the public Enabled of the reference oscillator (ROSC:STAT).
			// CalibratorEnabled and ReferenceOscillator.Enabled are therefore the same switch.
			get => this.Enabled;
			set => this.Enabled = value;
		}

		public void CommsFormatPreset(CyPowerMeterSystemPresetEnum Preset)
		{
			this.Send("SYST:COMM:PRES", Preset);
		}

		/// <summary>
		/// Sends true on SYST:KLOC, and EnableLocalControls sends false on the same command.
		/// </summary>
		public void DisableLocalControls()
		{
			this.Send("SYST:KLOC", true);
		}

		public void EnableLocalControls()
		{
			this.Send("SYST:KLOC", false);
		}

		/// <summary>
		/// Second name for GetScreenDump.
		/// </summary>
		public byte[] GetScreenBitmap() => this.GetScreenDump();

		/// <summary>Writes the screen dump to a file; Status is 0, or the error that stopped the write.</summary>
		public void GetScreenBitmapToFile(string FileName, ref int Status)
		{
			// The dump is fetched before the try block. A failure while talking to the instrument
			// therefore propagates as an exception and never reaches Status; only the file write
			// is guarded.
			byte[] bitmap = this.GetScreenBitmap();
			try
			{
				File.WriteAllBytes(FileName, bitmap);
				Status = 0;
			}
			catch (Exception exception) when (exception is IOException || exception is ArgumentException || exception is UnauthorizedAccessException)
			{
				// Only I/O, argument and access errors are caught, and their HResult becomes
				// Status. Any other exception propagates.
				Status = exception.HResult;
			}
		}

		/// <summary>
		/// Explicit because IIxnoTecStatus also declares Preset. The two presets send different
		/// commands: SYST:PRES here and STAT:PRES there.
		/// </summary>
		void IIxnoTecSystem.Preset()
		{
			this.Send("SYST:PRES");
		}

		public void RecallState(string FileName)
		{
			this.Send("MMEM:LOAD:STAT", FileName);
		}

		public void SaveState(string FileName)
		{
			this.Send("MMEM:STOR:STAT", FileName);
		}

		/// <summary>
		/// Numbered counterpart of RecallState. It uses *RCL with a state number instead of a file
		/// name, and SaveStateEx does the same with *SAV.
		/// </summary>
		public void RecallStateEx(int StateNumber)
		{
			this.Send("*RCL", StateNumber);
		}

		public void SaveStateEx(int StateNumber)
		{
			this.Send("*SAV", StateNumber);
		}

		public string SerialNumber => this.QueryString("SYST:SNUM");

		public string SocketNumber => this.QueryString("SYST:COMM:SOCK");

		public string Version => this.QueryString("SYST:VERS");

		/// <summary>How long the driver waits for the instrument's response (0: no limit).</summary>
		public int TimeoutMilliseconds
		{
			// Reads and writes the client's own ReceiveTimeout, not a copy kept here.
			get => this.client.ReceiveTimeout;
			set => this.client.ReceiveTimeout = value;
		}

		public void WaitForOperationComplete(int TimeoutMilliseconds)
		{
			// The parameter shadows the TimeoutMilliseconds property, so this method passes its
			// argument to Query and discards the reply.
			this.Query("*OPC?", TimeoutMilliseconds);
		}

		/// <summary>Traces the driver's I/O with the instrument to System.Diagnostics.Trace.</summary>
		public bool TraceEnabled { get; set; }

		#endregion
	}
}
