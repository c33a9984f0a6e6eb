/*
 * Implements the IVI power-meter root interfaces on the session object: the channel collection,
 * starting and fetching measurements, the trigger and the reference oscillator. The IVI and vendor
 * channel collections are both served from one channels array, so their counts, names and order
 * always agree. When an IVI member and a vendor member share a name, the public member serves one
 * and an explicit implementation the other. The Configure methods cast this to an interface to
 * reach the explicit one.
 */
using System;
using System.Linq;
using FENVIRIX.CyPowerMeter.Interop;
using Ivi.PwrMeter.Interop;

namespace FENVIRIX.IxnoTec.Interop
{
	/// <summary>
	/// The IVI power-meter capabilities of the root object: its channels, the measurement, the
	/// trigger and the reference oscillator.
	/// </summary>
	public partial class IxnoTecClass : IIviPwrMeter, IIviPwrMeterChannels, ICyPowerMeterChannels,
		IIviPwrMeterMeasurement, IIviPwrMeterTrigger, IIviPwrMeterInternalTrigger, IIviPwrMeterReferenceOscillator
	{
		/// <summary>
		/// Backs both channel-collection interfaces: one-based by index, exact and case-sensitive
		/// by name.
		/// </summary>
		private readonly Channel[] channels;

		IIviPwrMeterChannels IIviPwrMeter.Channels => this;

		public IIviPwrMeterMeasurement Measurement => this;

		public IIviPwrMeterReferenceOscillator ReferenceOscillator => this;

		IIviPwrMeterTrigger IIviPwrMeter.Trigger => this;

		#region Channels

		public IIxnoTecChannels Channels => this;

		int IIxnoTecChannels.Count => this.channels.Length;

		int IIviPwrMeterChannels.Count => this.channels.Length;

		/// <summary>
		/// Index 1 maps to channels[0]. An Index of 0, or one above Count, throws
		/// IndexOutOfRangeException.
		/// </summary>
		string IIxnoTecChannels.get_Name(int Index) => this.channels[Index - 1].Name;

		string IIviPwrMeterChannels.get_Name(int Index) => this.channels[Index - 1].Name;

		/// <summary>
		/// Single throws InvalidOperationException if no channel, or more than one, has this name.
		/// </summary>
		ICyPowerMeterChannel IIxnoTecChannels.this[string Name] => this.channels.Single(channel => channel.Name == Name);

		IIviPwrMeterChannel IIviPwrMeterChannels.this[string Name] => this.channels.Single(channel => channel.Name == Name);

		public IviPwrMeterUnitsEnum Units
		{
			get => this.QueryEnum<IviPwrMeterUnitsEnum>("UNIT:POW");
			set => this.Send("UNIT:POW", value);
		}

		/// <summary>
		/// Sends CAL:ZERO:ALL, whereas each channel's own Zero sends CAL:ZERO.
		/// </summary>
		public void Zero()
		{
			this.Send("CAL:ZERO:ALL");
		}

		/// <summary>
		/// The IVI and vendor status queries send the same command and parse the reply into
		/// different enum types.
		/// </summary>
		IviPwrMeterZeroStatusEnum IIviPwrMeterChannels.IsZeroComplete() => this.QueryEnum<IviPwrMeterZeroStatusEnum>("CAL:ZERO:STAT");

		IxnoTecZeroStatusEnum IIxnoTecChannels.IsZeroComplete() => this.QueryEnum<IxnoTecZeroStatusEnum>("CAL:ZERO:STAT");

		IviPwrMeterCalibrationStatusEnum IIviPwrMeterChannels.IsCalibrationComplete() => this.QueryEnum<IviPwrMeterCalibrationStatusEnum>("CAL:STAT");

		IxnoTecCalibrationStatusEnum IIxnoTecChannels.IsCalibrationComplete() => this.QueryEnum<IxnoTecCalibrationStatusEnum>("CAL:STAT");

		#endregion

		#region Measurement

		public void Abort()
		{
			this.Send("ABOR");
		}

		public void Initiate()
		{
			this.Send("INIT");
		}

		public void Configure(IviPwrMeterMeasurementOperatorEnum Operator, string Operand1, string Operand2)
		{
			this.Send("MEAS:CONF", Operator, Operand1, Operand2);
		}

		public double Fetch() => this.QueryDouble("FETC");

		public double FetchChannel(string ChannelName) => this.QueryDouble("FETC:CHAN", ChannelName);

		public double Read(int MaxTimeMilliseconds) => this.Reading("READ", MaxTimeMilliseconds);

		public double ReadChannel(string ChannelName, int MaxTimeMilliseconds) => this.Reading("READ:CHAN", MaxTimeMilliseconds, ChannelName);

		public IviPwrMeterMeasurementStatusEnum IsMeasurementComplete() => this.QueryEnum<IviPwrMeterMeasurementStatusEnum>("MEAS:STAT");

		/// <summary>
		/// The integer reply is cast to the enum. A number with no named member stays as that
		/// number.
		/// </summary>
		public IviPwrMeterResultRangeEnum QueryResultRangeType(double MeasurementValue) => (IviPwrMeterResultRangeEnum)this.QueryInt("MEAS:RANG", MeasurementValue);

		public void SendSoftwareTrigger()
		{
			this.Send("*TRG");
		}

		#endregion

		#region Trigger

		public IviPwrMeterTriggerSourceEnum Source
		{
			get => this.QueryEnum<IviPwrMeterTriggerSourceEnum>("TRIG:SOUR");
			set => this.Send("TRIG:SOUR", value);
		}

		public IIviPwrMeterInternalTrigger Internal => this;

		/// <summary>
		/// The cast is needed because the public Slope is the IxnoTec-typed one. The explicit IVI
		/// Slope it reaches also sends TRIG:SLOP.
		/// </summary>
		public void Configure(string EventSource, IviPwrMeterInternalTriggerSlopeEnum Slope)
		{
			this.EventSource = EventSource;
			((IIviPwrMeterInternalTrigger)this).Slope = Slope;
		}

		public string EventSource
		{
			get => this.QueryString("TRIG:ESRC");
			set => this.Send("TRIG:ESRC", value);
		}

		public double Level
		{
			get => this.QueryDouble("TRIG:LEV");
			set => this.Send("TRIG:LEV", value);
		}

		IviPwrMeterInternalTriggerSlopeEnum IIviPwrMeterInternalTrigger.Slope
		{
			get => this.QueryEnum<IviPwrMeterInternalTriggerSlopeEnum>("TRIG:SLOP");
			set => this.Send("TRIG:SLOP", value);
		}

		#endregion

		#region Reference oscillator

		/// <summary>
		/// Reference-oscillator overload of Configure. Frequency is set first, then the cast
		/// reaches the explicit ROSC:LEV, because the public Level is the trigger level.
		/// </summary>
		public void Configure(double Frequency, double Level)
		{
			this.Frequency = Frequency;
			((IIviPwrMeterReferenceOscillator)this).Level = Level;
		}

		/// <summary>
		/// Also backs CalibratorEnabled in the system settings.
		/// </summary>
		public bool Enabled
		{
			get => this.QueryBool("ROSC:STAT");
			set => this.Send("ROSC:STAT", value);
		}

		public double Frequency
		{
			get => this.QueryDouble("ROSC:FREQ");
			set => this.Send("ROSC:FREQ", value);
		}

		double IIviPwrMeterReferenceOscillator.Level
		{
			get => this.QueryDouble("ROSC:LEV");
			set => this.Send("ROSC:LEV", value);
		}

		#endregion
	}
}
