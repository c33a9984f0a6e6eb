/*
 * Presents one sensor channel as a single object that implements every channel-level interface,
 * both the IVI power-meter ones and the vendor ones. Each property getter sends a query and each
 * setter or action method sends a command. No value is cached here, so every read goes to the
 * instrument. The sub-object properties return this same instance, so Averaging, Trace,
 * Corrections and the rest all act on one channel. When interfaces share a member name, explicit
 * implementations keep them apart. An unqualified name inside the class always means the public
 * member.
 */
using System.Linq;
using FENVIRIX.CyPowerMeter.Interop;
using Ivi.PwrMeter.Interop;

namespace FENVIRIX.IxnoTec.Interop
{
	/// <summary>
	/// One of the instrument's two channels, A and B, with its sensor. The channel object is also
	/// each of its sub-objects: averaging, range, corrections, trigger, trace, statistics and gates.
	/// </summary>
	public class Channel : ScpiObject, IIviPwrMeterChannel, IIviPwrMeterAveraging, IIviPwrMeterRange,
		IIviPwrMeterDutyCycleCorrection, ICyPowerMeterChannel, ICyPowerMeterChannelService, ICyPowerMeterChannelTrigger,
		ICyPowerMeterChannelTrace, ICyPowerMeterChannelAveraging, ICyPowerMeterChannelCorrections,
		ICyPowerMeterChannelCorrectionsFrequency, IIxnoTecChannelCorrectionsDutyCycle, ICyPowerMeterChannelList,
		ICyPowerMeterChannelStatistics, ICyPowerMeterChannelStatisticsCCDF, ICyPowerMeterChannelTracePulse,
		ICyPowerMeterTimeGates, ICyPowerMeterChannelFrequency
	{
		/// <summary>
		/// Built once in the constructor and never replaced. Element i holds gate number i+1, and
		/// the one-based lookups at the end of the class rely on that.
		/// </summary>
		private readonly TimeGate[] gates;

		/// <summary>
		/// The base receives "SENS", the channel number and a colon, for example "SENS2:" for
		/// number 2. No command string in this class names a channel, so this string is the only
		/// channel-specific value handed to the base.
		/// </summary>
		public Channel(IxnoTecClass session, string name, int number) : base(session, $"SENS{number}:")
		{
			this.Name = name;
			// Enumerable.Range(1, 4) yields 1, 2, 3, 4. Every channel therefore gets exactly four
			// gates, each given the session, this channel's number and its own gate number.
			this.gates = Enumerable.Range(1, 4).Select(gate => new TimeGate(session, number, gate)).ToArray();
		}

		/// <summary>
		/// Set by the caller. The root object's name indexers match against it with ==, which is
		/// exact and case-sensitive.
		/// </summary>
		public string Name { get; }

		#region Sub-objects

		/// <summary>
		/// Every sub-object property returns this instance, so no extra objects are created. A
		/// setting made through one view acts on the same channel as all the others.
		/// </summary>
		IIviPwrMeterAveraging IIviPwrMeterChannel.Averaging => this;

		public ICyPowerMeterChannelAveraging Averaging => this;

		/// <summary>
		/// Both DutyCycle views resolve to the public duty-cycle members under Corrections, which
		/// use the CORR:DCYC commands.
		/// </summary>
		IIviPwrMeterDutyCycleCorrection IIviPwrMeterChannel.DutyCycle => this;

		IIxnoTecChannelCorrectionsDutyCycle IIxnoTecChannelCorrections.DutyCycle => this;

		public IIviPwrMeterRange Range => this;

		public ICyPowerMeterChannelCorrections Corrections => this;

		IIxnoTecChannelCorrectionsFrequency IIxnoTecChannelCorrections.Frequency => this;

		ICyPowerMeterChannelFrequency ICyPowerMeterChannel.Frequency => this;

		public ICyPowerMeterChannelService Service => this;

		public ICyPowerMeterChannelTrigger Trigger => this;

		public ICyPowerMeterChannelTrace Trace => this;

		public ICyPowerMeterChannelTracePulse Pulse => this;

		public ICyPowerMeterChannelStatistics Statistics => this;

		public IIxnoTecChannelStatisticsCCDF CCDF => this;

		public ICyPowerMeterChannelList List => this;

		public ICyPowerMeterTimeGates TimeGates => this;

		#endregion

		#region Channel

		/// <summary>
		/// Explicit because several interfaces declare Enabled with different meanings. The public,
		/// unqualified Enabled of this class is the duty-cycle state, not this channel switch.
		/// </summary>
		bool IIviPwrMeterChannel.Enabled
		{
			get => this.QueryBool("ENAB");
			set => this.Send("ENAB", value);
		}

		public double ExpectedFrequency
		{
			get => this.QueryDouble("FREQ");
			set => this.Send("FREQ", value);
		}

		/// <summary>
		/// Second name for ExpectedFrequency. Both use the FREQ command, so setting one changes
		/// what the other reads.
		/// </summary>
		public double CorrectionFrequency
		{
			get => this.ExpectedFrequency;
			set => this.ExpectedFrequency = value;
		}

		public void Zero()
		{
			this.Send("CAL:ZERO");
		}

		public void ZeroNormal()
		{
			this.Send("CAL:ZERO:NORM");
		}

		public CyPowerMeterChannelZeroTypeEnum ZeroType
		{
			get => this.QueryEnum<CyPowerMeterChannelZeroTypeEnum>("CAL:ZERO:TYPE");
			set => this.Send("CAL:ZERO:TYPE", value);
		}

		public CyPowerMeterChannelZeroAutoEnum AutoZeroEnable
		{
			get => this.QueryEnum<CyPowerMeterChannelZeroAutoEnum>("CAL:ZERO:AUTO");
			set => this.Send("CAL:ZERO:AUTO", value);
		}

		public void Calibrate()
		{
			this.Send("CAL");
		}

		public void CalibrateAll()
		{
			this.Send("CAL:ALL");
		}

		public CyPowerMeterChannelVideoBandwidthEnum VideoBandwidth
		{
			get => this.QueryEnum<CyPowerMeterChannelVideoBandwidthEnum>("BAND:VID");
			set => this.Send("BAND:VID", value);
		}

		public bool VideoBandwidthEnabled
		{
			get => this.QueryBool("BAND:VID:STAT");
			set => this.Send("BAND:VID:STAT", value);
		}

		/// <summary>
		/// The state is sent before the bandwidth value, as two separate commands. Nothing here
		/// undoes the first if the second throws.
		/// </summary>
		public void ConfigureVideoBandwidth(bool Enabled, CyPowerMeterChannelVideoBandwidthEnum VideoBandwidth)
		{
			this.VideoBandwidthEnabled = Enabled;
			this.VideoBandwidth = VideoBandwidth;
		}

		public int BufferSize
		{
			get => this.QueryInt("BUFF:SIZE");
			set => this.Send("BUFF:SIZE", value);
		}

		public CyPowerMeterMeasurementRateEnum MeasurementRate
		{
			get => this.QueryEnum<CyPowerMeterMeasurementRateEnum>("MRAT");
			set => this.Send("MRAT", value);
		}

		public CyPowerMeterSensorModeEnum SensorMode
		{
			get => this.QueryEnum<CyPowerMeterSensorModeEnum>("DET:MODE");
			set => this.Send("DET:MODE", value);
		}

		public double Aperture
		{
			get => this.QueryDouble("APER");
			set => this.Send("APER", value);
		}

		/// <summary>
		/// Method form of the Aperture setter. The value goes out as given, with no check here.
		/// </summary>
		public void SetAperture(double Aperture)
		{
			this.Aperture = Aperture;
		}

		public bool ApertureAuto
		{
			get => this.QueryBool("APER:AUTO");
			set => this.Send("APER:AUTO", value);
		}

		/// <summary>
		/// The enum's underlying number becomes part of the command, so a Mode with value 1 gives
		/// "MODE1:TYPE". GetMeasurementType builds the same string for its query.
		/// </summary>
		public void SetMeasurementType(CyPowerMeterMeasurementModeEnum Mode, CyPowerMeterMeasurementTypeEnum Type)
		{
			this.Send($"MODE{(int)Mode}:TYPE", Type);
		}

		public CyPowerMeterMeasurementTypeEnum GetMeasurementType(CyPowerMeterMeasurementModeEnum Mode) => this.QueryEnum<CyPowerMeterMeasurementTypeEnum>($"MODE{(int)Mode}:TYPE");

		public CyPowerMeterMeasurementTiltUnitEnum TiltUnit
		{
			get => this.QueryEnum<CyPowerMeterMeasurementTiltUnitEnum>("TILT:UNIT");
			set => this.Send("TILT:UNIT", value);
		}

		#endregion

		#region Range

		public bool AutoRangeEnabled
		{
			get => this.QueryBool("RANG:AUTO");
			set => this.Send("RANG:AUTO", value);
		}

		/// <summary>
		/// IVI name for the same RANG:AUTO setting that AutoRangeEnabled uses.
		/// </summary>
		bool IIviPwrMeterRange.AutoEnabled
		{
			get => this.AutoRangeEnabled;
			set => this.AutoRangeEnabled = value;
		}

		/// <summary>
		/// Auto-ranging is set first, then the range value. The value is sent directly because the
		/// Range property of this class returns the sub-object, not a number.
		/// </summary>
		public void ConfigureRange(bool AutoRangeEnabled, double Range)
		{
			this.AutoRangeEnabled = AutoRangeEnabled;
			this.Send("RANG", Range);
		}

		double IIviPwrMeterRange.Lower
		{
			get => this.QueryDouble("RANG:LOW");
			set => this.Send("RANG:LOW", value);
		}

		double IIviPwrMeterRange.Upper
		{
			get => this.QueryDouble("RANG:UPP");
			set => this.Send("RANG:UPP", value);
		}

		/// <summary>
		/// Range overload of Configure, chosen by its two double parameters. The lower bound goes
		/// out before the upper one, and nothing here checks that LowerBound is at most UpperBound.
		/// </summary>
		public void Configure(double LowerBound, double UpperBound)
		{
			this.Send("RANG:LOW", LowerBound);
			this.Send("RANG:UPP", UpperBound);
		}

		#endregion

		#region Averaging

		public int Count
		{
			get => this.QueryInt("AVER:COUN");
			set => this.Send("AVER:COUN", value);
		}

		/// <summary>
		/// Switches automatic averaging count, which is separate from the numeric Count on
		/// AVER:COUN.
		/// </summary>
		bool IIviPwrMeterAveraging.AutoEnabled
		{
			get => this.QueryBool("AVER:COUN:AUTO");
			set => this.Send("AVER:COUN:AUTO", value);
		}

		/// <summary>
		/// Averaging on/off. It is explicit so it does not clash with the public Enabled, which
		/// belongs to duty-cycle correction.
		/// </summary>
		bool IIxnoTecChannelAveraging.Enabled
		{
			get => this.QueryBool("AVER:STAT");
			set => this.Send("AVER:STAT", value);
		}

		public IxnoTecAveragingModeEnum Mode
		{
			get => this.QueryEnum<IxnoTecAveragingModeEnum>("AVER:MODE");
			set => this.Send("AVER:MODE", value);
		}

		/// <summary>
		/// Averaging overload of Configure, selected by its enum parameter. It sends AVER:STAT
		/// directly, because this.Enabled here would switch duty-cycle correction instead.
		/// </summary>
		public void Configure(bool Enabled, IxnoTecAveragingModeEnum Mode)
		{
			this.Send("AVER:STAT", Enabled);
			this.Mode = Mode;
		}

		public bool StepDetection
		{
			get => this.QueryBool("AVER:SDET");
			set => this.Send("AVER:SDET", value);
		}

		public int VideoAveragingCount
		{
			get => this.QueryInt("AVER:VID:COUN");
			set => this.Send("AVER:VID:COUN", value);
		}

		public bool VideoAveragingEnabled
		{
			get => this.QueryBool("AVER:VID:STAT");
			set => this.Send("AVER:VID:STAT", value);
		}

		/// <summary>
		/// Enable state goes out before the count, as two separate commands.
		/// </summary>
		public void ConfigureVideoAveraging(bool Enabled, int Count)
		{
			this.VideoAveragingEnabled = Enabled;
			this.VideoAveragingCount = Count;
		}

		public void Reset()
		{
			this.Send("AVER:RES");
		}

		#endregion

		#region Corrections

		public double Offset
		{
			get => this.QueryDouble("CORR:OFFS");
			set => this.Send("CORR:OFFS", value);
		}

		public bool OffsetEnabled
		{
			get => this.QueryBool("CORR:OFFS:STAT");
			set => this.Send("CORR:OFFS:STAT", value);
		}

		/// <summary>
		/// The offset state is sent before the offset value.
		/// </summary>
		public void ConfigureOffset(bool Enabled, double Offset)
		{
			this.OffsetEnabled = Enabled;
			this.Offset = Offset;
		}

		/// <summary>Whether duty-cycle correction is on.</summary>
		public bool Enabled
		{
			// Every unqualified this.Enabled in this class lands here, including the duty-cycle
			// Configure below.
			get => this.QueryBool("CORR:DCYC:STAT");
			set => this.Send("CORR:DCYC:STAT", value);
		}

		public double DutyCycle
		{
			get => this.QueryDouble("CORR:DCYC");
			set => this.Send("CORR:DCYC", value);
		}

		/// <summary>
		/// Second name for DutyCycle. Both read and write CORR:DCYC.
		/// </summary>
		public double Value
		{
			get => this.DutyCycle;
			set => this.DutyCycle = value;
		}

		/// <summary>
		/// Duty-cycle overload of Configure, selected by the (bool, double) signature. Its
		/// this.Enabled is the CORR:DCYC:STAT switch, sent before the value.
		/// </summary>
		public void Configure(bool Enabled, double DutyCycle)
		{
			this.Enabled = Enabled;
			this.DutyCycle = DutyCycle;
		}

		/// <summary>
		/// The flag and the table text go out together in one command, flag first.
		/// </summary>
		public void ConfigureFreqDepOffsetTable(bool IsFromFile, string FreqDepOffsetTable)
		{
			this.Send("CORR:FDOT:CONF", IsFromFile, FreqDepOffsetTable);
		}

		/// <summary>
		/// Read-only and on its own command, CORR:FDOT:OFFS. This is unlike the writable public
		/// Offset, which uses CORR:OFFS.
		/// </summary>
		double IIxnoTecChannelCorrectionsFrequency.Offset => this.QueryDouble("CORR:FDOT:OFFS");

		public string OffsetTable
		{
			get => this.QueryString("CORR:FDOT");
			set => this.Send("CORR:FDOT", value);
		}

		public bool OffsetTableEnabled
		{
			get => this.QueryBool("CORR:FDOT:STAT");
			set => this.Send("CORR:FDOT:STAT", value);
		}

		public CyPowerMeterMeasurementRatioUnitsEnum OffsetUnit
		{
			get => this.QueryEnum<CyPowerMeterMeasurementRatioUnitsEnum>("CORR:FDOT:UNIT");
			set => this.Send("CORR:FDOT:UNIT", value);
		}

		#endregion

		#region Service

		/// <summary>
		/// All service values are read-only. Each access sends a fresh query.
		/// </summary>
		public string CalDate => this.QueryString("SERV:CDAT");

		public string CalPlace => this.QueryString("SERV:CPL");

		public double FreqMax => this.QueryDouble("SERV:FMAX");

		public double FreqMin => this.QueryDouble("SERV:FMIN");

		public string SensorType => this.QueryString("SERV:TYPE");

		public string SerialNo => this.QueryString("SERV:SNUM");

		public bool IsPeakSensor() => this.QueryBool("SERV:PEAK");

		public bool IsCwSensor() => this.QueryBool("SERV:CW");

		public double MaxAvgPower => this.QueryDouble("SERV:MAXA");

		public double MaxPeakPower => this.QueryDouble("SERV:MAXP");

		public double MaxUsablePower => this.QueryDouble("SERV:MAXU");

		public double MinUsablePower => this.QueryDouble("SERV:MINU");

		#endregion

		#region Trigger

		public CyPowerMeterTriggerSourceEnum Source
		{
			get => this.QueryEnum<CyPowerMeterTriggerSourceEnum>("TRIG:SOUR");
			set => this.Send("TRIG:SOUR", value);
		}

		public bool ContinuousEnabled
		{
			get => this.QueryBool("INIT:CONT");
			set => this.Send("INIT:CONT", value);
		}

		public CyPowerMeterTriggerContinuousEnum InitContinuousAll
		{
			get => this.QueryEnum<CyPowerMeterTriggerContinuousEnum>("INIT:CONT:ALL");
			set => this.Send("INIT:CONT:ALL", value);
		}

		/// <summary>
		/// Trigger overload of Configure, selected by its source enum. Source, continuous mode and
		/// auto-init go out in that order as three commands. AutoInit is sent directly because no
		/// property exists for it.
		/// </summary>
		public void Configure(CyPowerMeterTriggerSourceEnum Source, bool IsContinuous, bool AutoInit)
		{
			this.Source = Source;
			this.ContinuousEnabled = IsContinuous;
			this.Send("INIT:AUTO", AutoInit);
		}

		public bool TriggerCycle
		{
			get => this.QueryBool("TRIG:CYCL");
			set => this.Send("TRIG:CYCL", value);
		}

		public bool AutoDelayEnabled
		{
			get => this.QueryBool("TRIG:DEL:AUTO");
			set => this.Send("TRIG:DEL:AUTO", value);
		}

		/// <summary>
		/// Explicit so it does not clash with the public averaging Count on AVER:COUN.
		/// </summary>
		int ICyPowerMeterChannelTrigger.Count
		{
			get => this.QueryInt("TRIG:COUN");
			set => this.Send("TRIG:COUN", value);
		}

		public CyPowerMeterChannelInputImpedanceEnum InputImpedance
		{
			get => this.QueryEnum<CyPowerMeterChannelInputImpedanceEnum>("TRIG:IMP");
			set => this.Send("TRIG:IMP", value);
		}

		public double QualifierTime
		{
			get => this.QueryDouble("TRIG:QUAL");
			set => this.Send("TRIG:QUAL", value);
		}

		public void Abort()
		{
			this.Send("ABOR");
		}

		public void Initiate()
		{
			this.Send("INIT");
		}

		public void InitiateAll()
		{
			this.Send("INIT:ALL");
		}

		public void TriggerImmediate()
		{
			this.Send("TRIG:IMM");
		}

		/// <summary>
		/// Second name for TriggerImmediate. Both send TRIG:IMM.
		/// </summary>
		public void Immediate()
		{
			this.TriggerImmediate();
		}

		public void WaitForTrigger()
		{
			this.Send("TRIG:WAIT");
		}

		#endregion

		#region Trace

		/// <summary>
		/// Trace on/off. It is explicit for the same reason as the averaging switch: the public
		/// Enabled is duty-cycle correction.
		/// </summary>
		bool ICyPowerMeterChannelTrace.Enabled
		{
			get => this.QueryBool("TRAC:STAT");
			set => this.Send("TRAC:STAT", value);
		}

		public double Start
		{
			get => this.QueryDouble("TRAC:STAR");
			set => this.Send("TRAC:STAR", value);
		}

		public double Length
		{
			get => this.QueryDouble("TRAC:LENG");
			set => this.Send("TRAC:LENG", value);
		}

		/// <summary>
		/// The public Lower and Upper are trace bounds on TRAC. The range bounds with the same
		/// names are explicit IVI members on RANG.
		/// </summary>
		public double Lower
		{
			get => this.QueryDouble("TRAC:LOW");
			set => this.Send("TRAC:LOW", value);
		}

		public double Upper
		{
			get => this.QueryDouble("TRAC:UPP");
			set => this.Send("TRAC:UPP", value);
		}

		public CyPowerMeterTraceUnitEnum Unit
		{
			get => this.QueryEnum<CyPowerMeterTraceUnitEnum>("TRAC:UNIT");
			set => this.Send("TRAC:UNIT", value);
		}

		/// <summary>
		/// Trace overload of Configure. TRAC:STAT is sent directly because the trace Enabled is
		/// explicit. The order is state, start, length, then unit.
		/// </summary>
		public void Configure(bool Enabled, double Start, double Length, CyPowerMeterTraceUnitEnum Unit)
		{
			this.Send("TRAC:STAT", Enabled);
			this.Start = Start;
			this.Length = Length;
			this.Unit = Unit;
		}

		/// <summary>
		/// The division's underlying number is placed in the command, so a value of 3 gives
		/// "TRAC:DIV3:SCAL". get_Scale and set_Scale build the same string.
		/// </summary>
		public double get_Scale(CyPowerMeterTraceScaleEnum Division) => this.QueryDouble($"TRAC:DIV{(int)Division}:SCAL");

		public void set_Scale(CyPowerMeterTraceScaleEnum Division, double value)
		{
			this.Send($"TRAC:DIV{(int)Division}:SCAL", value);
		}

		public void AutoScale()
		{
			this.Send("TRAC:AUTO");
		}

		public double[] GetTrace(CyPowerMeterTraceResolutionEnum Resolution) => this.QueryList("TRAC:DATA", Resolution);

		public double[] GetInstances(double Level) => this.QueryList("TRAC:INST", Level);

		public double GetReferencePowerLevel(double Level) => this.QueryDouble("TRAC:REFL", Level);

		#endregion

		#region Pulse

		/// <summary>
		/// All pulse and transition getters pass their selector as a query argument rather than
		/// placing it in the command name.
		/// </summary>
		public double get_DutyCycle(IxnoTecChannelPulseEnum Pulse) => this.QueryDouble("PULS:DCYC", Pulse);

		public double get_Duration(IxnoTecChannelPulseEnum Pulse) => this.QueryDouble("PULS:DUR", Pulse);

		public double get_Frequency(IxnoTecChannelPulseEnum Pulse) => this.QueryDouble("PULS:FREQ", Pulse);

		public double get_Period(IxnoTecChannelPulseEnum Pulse) => this.QueryDouble("PULS:PER", Pulse);

		public double get_Separation(IxnoTecChannelPulseEnum Pulse) => this.QueryDouble("PULS:SEP", Pulse);

		public double get_TransitionNegativeDuration(IxnoTecChannelTransitionEnum Transition) => this.QueryDouble("TRAN:NEG:DUR", Transition);

		public double get_TransitionNegativeOccurrence(IxnoTecChannelTransitionEnum Transition) => this.QueryDouble("TRAN:NEG:OCC", Transition);

		public double get_TransitionPositiveDuration(IxnoTecChannelTransitionEnum Transition) => this.QueryDouble("TRAN:POS:DUR", Transition);

		public double get_TransitionPositiveOccurrence(IxnoTecChannelTransitionEnum Transition) => this.QueryDouble("TRAN:POS:OCC", Transition);

		/// <summary>
		/// Each Ex method calls the matching get_ method one to one and adds nothing.
		/// </summary>
		public double GetDutyCycleEx(IxnoTecChannelPulseEnum Pulse) => this.get_DutyCycle(Pulse);

		public double GetDurationEx(IxnoTecChannelPulseEnum Pulse) => this.get_Duration(Pulse);

		public double GetFrequencyEx(IxnoTecChannelPulseEnum Pulse) => this.get_Frequency(Pulse);

		public double GetPeriodEx(IxnoTecChannelPulseEnum Pulse) => this.get_Period(Pulse);

		public double GetSeparationEx(IxnoTecChannelPulseEnum Pulse) => this.get_Separation(Pulse);

		public double GetTransitionNegativeDurationEx(IxnoTecChannelTransitionEnum Transition) => this.get_TransitionNegativeDuration(Transition);

		public double GetTransitionNegativeOccurrenceEx(IxnoTecChannelTransitionEnum Transition) => this.get_TransitionNegativeOccurrence(Transition);

		public double GetTransitionPositiveDurationEx(IxnoTecChannelTransitionEnum Transition) => this.get_TransitionPositiveDuration(Transition);

		public double GetTransitionPositiveOccurrenceEx(IxnoTecChannelTransitionEnum Transition) => this.get_TransitionPositiveOccurrence(Transition);

		public double DurationReference
		{
			get => this.QueryDouble("PULS:DREF");
			set => this.Send("PULS:DREF", value);
		}

		public void DurationReferenceDefault()
		{
			this.Send("PULS:DREF:DEF");
		}

		public double[] GetTransitionReferences() => this.QueryList("TRAN:REF");

		/// <summary>
		/// The array is only read, and the caller's variable is never reassigned.
		/// </summary>
		public void SetTransitionReferences(ref double[] References)
		{
			this.Send("TRAN:REF", References);
		}

		public void SetTransitionReferencesDefault()
		{
			this.Send("TRAN:REF:DEF");
		}

		#endregion

		#region CCDF statistics

		public bool Continuous
		{
			get => this.QueryBool("STAT:CCDF:CONT");
			set => this.Send("STAT:CCDF:CONT", value);
		}

		public double Max
		{
			get => this.QueryDouble("STAT:CCDF:MAX");
			set => this.Send("STAT:CCDF:MAX", value);
		}

		public double CumulativeCount
		{
			get => this.QueryDouble("STAT:CCDF:COUN");
			set => this.Send("STAT:CCDF:COUN", value);
		}

		public bool TraceEnabled
		{
			get => this.QueryBool("STAT:CCDF:TRAC");
			set => this.Send("STAT:CCDF:TRAC", value);
		}

		public bool GaussianTraceState
		{
			get => this.QueryBool("STAT:CCDF:GAUS");
			set => this.Send("STAT:CCDF:GAUS", value);
		}

		public bool ReferenceTraceState
		{
			get => this.QueryBool("STAT:CCDF:REF");
			set => this.Send("STAT:CCDF:REF", value);
		}

		/// <summary>
		/// Method form of ReferenceTraceState, using the same query.
		/// </summary>
		public bool ReferenceTraceEnabled() => this.ReferenceTraceState;

		public void SaveReferenceTrace()
		{
			this.Send("STAT:CCDF:REF:SAVE");
		}

		/// <summary>
		/// The probability is the argument of STAT:CCDF:POW. get_Probability below does the
		/// opposite, sending a power as the argument of STAT:CCDF:PROB.
		/// </summary>
		public double get_Power(double Probability) => this.QueryDouble("STAT:CCDF:POW", Probability);

		public double get_Probability(double Power) => this.QueryDouble("STAT:CCDF:PROB", Power);

		public double[] GetData() => this.QueryList("STAT:CCDF:DATA");

		public double[] GetTable() => this.QueryList("STAT:CCDF:TABL");

		public double[] GetReferenceTraceData() => this.QueryList("STAT:CCDF:REF:DATA");

		public double AvgPower => this.QueryDouble("STAT:CCDF:AVG");

		public double PeakPower => this.QueryDouble("STAT:CCDF:PEAK");

		public double PeakToAveragePower => this.QueryDouble("STAT:CCDF:PTA");

		public double ChannelPeakPower => this.QueryDouble("STAT:CCDF:CHAN:PEAK");

		public double RefTraceAvgPower => this.QueryDouble("STAT:CCDF:REF:AVG");

		public double RefTracePeakPower => this.QueryDouble("STAT:CCDF:REF:PEAK");

		public double RefTracePeakToAveragePower => this.QueryDouble("STAT:CCDF:REF:PTA");

		public double RefTraceChannelPeakPower => this.QueryDouble("STAT:CCDF:REF:CHAN:PEAK");

		/// <summary>
		/// Only the first two reply values are used, X then Y, and any extra values are ignored. A
		/// one-value reply sets DeltaX and then throws IndexOutOfRangeException. An empty reply
		/// throws before either argument is written.
		/// </summary>
		public void GetDeltaMarker(ref double DeltaX, ref double DeltaY)
		{
			double[] delta = this.QueryList("STAT:CCDF:MARK:DELT");
			DeltaX = delta[0];
			DeltaY = delta[1];
		}

		/// <summary>
		/// Same reply layout as GetDeltaMarker, with the marker sent as the query argument. A short
		/// reply throws in the same way.
		/// </summary>
		public void GetMarkerData(CyPowerMeterMarkerReferenceEnum Marker, ref double X, ref double Y)
		{
			double[] position = this.QueryList("STAT:CCDF:MARK:DATA", Marker);
			X = position[0];
			Y = position[1];
		}

		/// <summary>
		/// Marker and coordinate go out in one command, marker first. SetMarkerY follows the same
		/// pattern.
		/// </summary>
		public void SetMarkerX(CyPowerMeterMarkerReferenceEnum Marker, double X)
		{
			this.Send("STAT:CCDF:MARK:X", Marker, X);
		}

		public void SetMarkerY(CyPowerMeterMarkerReferenceEnum Marker, double Y)
		{
			this.Send("STAT:CCDF:MARK:Y", Marker, Y);
		}

		public void SetGaussianMarker(CyPowerMeterMarkerReferenceEnum Marker)
		{
			this.Send("STAT:CCDF:MARK:GAUS", Marker);
		}

		public void SetReferenceMarker(CyPowerMeterMarkerReferenceEnum Marker)
		{
			this.Send("STAT:CCDF:MARK:REF", Marker);
		}

		public void SetTraceMarker(CyPowerMeterMarkerReferenceEnum Marker)
		{
			this.Send("STAT:CCDF:MARK:TRAC", Marker);
		}

		#endregion

		#region List mode

		/// <summary>
		/// List-mode settings all live under LIST.
		/// </summary>
		public bool Enable
		{
			get => this.QueryBool("LIST:STAT");
			set => this.Send("LIST:STAT", value);
		}

		public double Interval
		{
			get => this.QueryDouble("LIST:INT");
			set => this.Send("LIST:INT", value);
		}

		/// <summary>
		/// Explicit so it does not clash with the public correction Offset on CORR:OFFS.
		/// </summary>
		double IIxnoTecChannelList.Offset
		{
			get => this.QueryDouble("LIST:OFFS");
			set => this.Send("LIST:OFFS", value);
		}

		public int Points
		{
			get => this.QueryInt("LIST:POIN");
			set => this.Send("LIST:POIN", value);
		}

		public int SlotCount
		{
			get => this.QueryInt("LIST:SLOT:COUN");
			set => this.Send("LIST:SLOT:COUN", value);
		}

		public double SlotDuration
		{
			get => this.QueryDouble("LIST:SLOT:DUR");
			set => this.Send("LIST:SLOT:DUR", value);
		}

		public double StartTimeSlot
		{
			get => this.QueryDouble("LIST:SLOT:STAR");
			set => this.Send("LIST:SLOT:STAR", value);
		}

		public double EndTimeSlot
		{
			get => this.QueryDouble("LIST:SLOT:END");
			set => this.Send("LIST:SLOT:END", value);
		}

		public double StartFrequency
		{
			get => this.QueryDouble("LIST:FREQ:STAR");
			set => this.Send("LIST:FREQ:STAR", value);
		}

		public double StopFrequency
		{
			get => this.QueryDouble("LIST:FREQ:STOP");
			set => this.Send("LIST:FREQ:STOP", value);
		}

		#endregion

		#region Time gates

		/// <summary>
		/// Always 4, because the constructor always creates exactly four gates.
		/// </summary>
		int IIxnoTecTimeGates.Count => this.gates.Length;

		/// <summary>
		/// One-based, so Index 1 reads gates[0]. An Index of 0 or 5 throws
		/// IndexOutOfRangeException.
		/// </summary>
		string IIxnoTecTimeGates.get_Name(int Index) => this.gates[Index - 1].Name;

		/// <summary>
		/// Single throws InvalidOperationException when no gate, or more than one gate, has this
		/// exact name. Names are compared case-sensitively.
		/// </summary>
		IIxnoTecTimeGate IIxnoTecTimeGates.this[string Name] => this.gates.Single(gate => gate.Name == Name);

		#endregion
	}
}
