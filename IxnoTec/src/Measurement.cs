/*
 * Maps one of the instrument's four CALC measurement blocks onto the ICyPowerMeterMeasurement
 * interface, keeping no values except its Name. Every property getter sends a query and every
 * setter a command through the ScpiObject base under this object's CALCn: prefix. The Configure
 * methods are sequences of those setters, one command per value, sent in the order written.
 * Readings come from Reading and QueryList with the FETC, READ and MEAS headers.
 */
using FENVIRIX.CyPowerMeter.Interop;

namespace FENVIRIX.IxnoTec.Interop
{
	/// <summary>
	/// One of the instrument's four measurements, 1 to 4: the result of up to two feeds (a channel's
	/// reading of some type, optionally gated) combined by an operation.
	/// </summary>
	public class Measurement : ScpiObject, ICyPowerMeterMeasurement
	{
		/// <summary>
		/// For number 3, the base gets the prefix CALC3: and Name is "3".
		/// </summary>
		public Measurement(IxnoTecClass session, int number) : base(session, $"CALC{number}:")
		{
			this.Name = number.ToString();
		}

		public string Name { get; }

		public CyPowerMeterMeasurementChannelEnum Feed1Channel
		{
			get => this.QueryEnum<CyPowerMeterMeasurementChannelEnum>("FEED1:CHAN");
			set => this.Send("FEED1:CHAN", value);
		}

		public CyPowerMeterMeasurementTypeEnum Feed1Type
		{
			get => this.QueryEnum<CyPowerMeterMeasurementTypeEnum>("FEED1:TYPE");
			set => this.Send("FEED1:TYPE", value);
		}

		public CyPowerMeterMeasurementGateEnum Feed1Gate
		{
			get => this.QueryEnum<CyPowerMeterMeasurementGateEnum>("FEED1:GATE");
			set => this.Send("FEED1:GATE", value);
		}

		public CyPowerMeterMeasurementChannelEnum Feed2Channel
		{
			get => this.QueryEnum<CyPowerMeterMeasurementChannelEnum>("FEED2:CHAN");
			set => this.Send("FEED2:CHAN", value);
		}

		public CyPowerMeterMeasurementTypeEnum Feed2Type
		{
			get => this.QueryEnum<CyPowerMeterMeasurementTypeEnum>("FEED2:TYPE");
			set => this.Send("FEED2:TYPE", value);
		}

		public CyPowerMeterMeasurementGateEnum Feed2Gate
		{
			get => this.QueryEnum<CyPowerMeterMeasurementGateEnum>("FEED2:GATE");
			set => this.Send("FEED2:GATE", value);
		}

		public CyPowerMeterMeasurementOperationEnum Operation
		{
			get => this.QueryEnum<CyPowerMeterMeasurementOperationEnum>("OPER");
			set => this.Send("OPER", value);
		}

		/// <summary>
		/// These are five separate commands in this order; if one of them throws, the settings sent
		/// before it stay applied on the instrument.
		/// </summary>
		public void Configure(CyPowerMeterMeasurementChannelEnum Feed1Channel, CyPowerMeterMeasurementTypeEnum Feed1Type, CyPowerMeterMeasurementOperationEnum Operation, CyPowerMeterMeasurementChannelEnum Feed2Channel, CyPowerMeterMeasurementTypeEnum Feed2Type)
		{
			this.Feed1Channel = Feed1Channel;
			this.Feed1Type = Feed1Type;
			this.Operation = Operation;
			this.Feed2Channel = Feed2Channel;
			this.Feed2Type = Feed2Type;
		}

		/// <summary>
		/// Runs the ungated Configure first and then sets both gates, for seven commands in all.
		/// </summary>
		public void ConfigureTimeGated(CyPowerMeterMeasurementChannelEnum Feed1Channel, CyPowerMeterMeasurementTypeEnum Feed1Type, CyPowerMeterMeasurementGateEnum Feed1Gate, CyPowerMeterMeasurementOperationEnum Operation, CyPowerMeterMeasurementChannelEnum Feed2Channel, CyPowerMeterMeasurementTypeEnum Feed2Type, CyPowerMeterMeasurementGateEnum Feed2Gate)
		{
			this.Configure(Feed1Channel, Feed1Type, Operation, Feed2Channel, Feed2Type);
			this.Feed1Gate = Feed1Gate;
			this.Feed2Gate = Feed2Gate;
		}

		public string QueryConfiguration => this.QueryString("CONF");

		public string ExpressionCatalog => this.QueryString("EXPR:CAT");

		public void ConfigureScalarPower(double Frequency, double Offset, string Expression)
		{
			// Frequency, offset and expression travel together in one SCAL:POW command, not as
			// separate settings.
			this.Send("SCAL:POW", Frequency, Offset, Expression);
		}

		public CyPowerMeterMeasurementUnitsEnum Units
		{
			get => this.QueryEnum<CyPowerMeterMeasurementUnitsEnum>("UNIT");
			set => this.Send("UNIT", value);
		}

		public CyPowerMeterMeasurementRatioUnitsEnum RatioUnits
		{
			get => this.QueryEnum<CyPowerMeterMeasurementRatioUnitsEnum>("RAT:UNIT");
			set => this.Send("RAT:UNIT", value);
		}

		public int Resolution
		{
			get => this.QueryInt("RES");
			set => this.Send("RES", value);
		}

		public double Offset
		{
			get => this.QueryDouble("OFFS");
			set => this.Send("OFFS", value);
		}

		public bool OffsetEnabled
		{
			get => this.QueryBool("OFFS:STAT");
			set => this.Send("OFFS:STAT", value);
		}

		public void ConfigureOffset(bool Enabled, double Offset)
		{
			this.OffsetEnabled = Enabled;
			this.Offset = Offset;
		}

		public bool RelativeEnabled
		{
			get => this.QueryBool("REL:STAT");
			set => this.Send("REL:STAT", value);
		}

		/// <summary>Switches relative readings on or off; SetReference takes the present reading as the reference.</summary>
		public void ConfigureRelative(bool Enabled, bool SetReference)
		{
			this.RelativeEnabled = Enabled;
			// REL:SET goes only after the state command, so the reference is taken with relative
			// mode already switched as requested.
			if (SetReference)
				this.Send("REL:SET");
		}

		public bool LimitEnabled
		{
			get => this.QueryBool("LIM:STAT");
			set => this.Send("LIM:STAT", value);
		}

		public double LimitLower
		{
			get => this.QueryDouble("LIM:LOW");
			set => this.Send("LIM:LOW", value);
		}

		public double LimitUpper
		{
			get => this.QueryDouble("LIM:UPP");
			set => this.Send("LIM:UPP", value);
		}

		public CyPowerMeterMeasurementLimitAutoClearEnum LimitAutoClear
		{
			get => this.QueryEnum<CyPowerMeterMeasurementLimitAutoClearEnum>("LIM:ACL");
			set => this.Send("LIM:ACL", value);
		}

		/// <summary>
		/// Four commands go out in turn: state, lower limit, upper limit, then auto-clear.
		/// </summary>
		public void ConfigureLimits(bool Enabled, double Lower, double Upper, CyPowerMeterMeasurementLimitAutoClearEnum AutoClear)
		{
			this.LimitEnabled = Enabled;
			this.LimitLower = Lower;
			this.LimitUpper = Upper;
			this.LimitAutoClear = AutoClear;
		}

		public bool LimitFail => this.QueryBool("LIM:FAIL");

		public int LimitFails => this.QueryInt("LIM:FCO");

		public void ClearLimitFails()
		{
			this.Send("LIM:CLE");
		}

		public void EnableAnalogOutput(CyPowerMeterMeasurementAnalogOutputEnum Output, bool Enabled)
		{
			// The output selector and the on/off state go in one OUTP command.
			this.Send("OUTP", Output, Enabled);
		}

		/// <summary>
		/// Fetch, Read and Measure differ only in the header given to Reading, which also receives
		/// the timeout in milliseconds.
		/// </summary>
		public double Fetch(int TimeoutMilliseconds) => this.Reading("FETC", TimeoutMilliseconds);

		public double Read(int TimeoutMilliseconds) => this.Reading("READ", TimeoutMilliseconds);

		public double Measure(int TimeoutMilliseconds) => this.Reading("MEAS", TimeoutMilliseconds);

		/// <summary>
		/// The buffer variants go through QueryList and take no timeout argument.
		/// </summary>
		public double[] FetchBuffer() => this.QueryList("FETC:ARR");

		public double[] ReadBuffer() => this.QueryList("READ:ARR");
	}
}
