/*
 * Wraps one time gate of one channel under the prefix SENSc:TGATn:. For example, channel 2, gate 3
 * gives SENS2:TGAT3: and the name Gate3, and every property is a query or command under that
 * prefix.
 */
namespace FENVIRIX.IxnoTec.Interop
{
	/// <summary>One of a channel's four time gates, Gate1 to Gate4.</summary>
	public class TimeGate : ScpiObject, IIxnoTecTimeGate
	{
		public TimeGate(IxnoTecClass session, int channel, int number) : base(session, $"SENS{channel}:TGAT{number}:")
		{
			this.Name = "Gate" + number;
		}

		public string Name { get; }

		public double Start
		{
			get => this.QueryDouble("STAR");
			set => this.Send("STAR", value);
		}

		public double Length
		{
			get => this.QueryDouble("LENG");
			set => this.Send("LENG", value);
		}

		public void Configure(double Start, double Length)
		{
			this.Start = Start;
			this.Length = Length;
		}

		public double StartMax => this.QueryDouble("STAR:MAX");

		public double StartMin => this.QueryDouble("STAR:MIN");

		public double LengthMax => this.QueryDouble("LENG:MAX");

		public double LengthMin => this.QueryDouble("LENG:MIN");

		/// <summary>
		/// Gate and marker enter the header as their enum integer values, for example GATE2:MARK1.
		/// </summary>
		public double GetAutoGatingMarker(IxnoTecGateEnum Gate, IxnoTecAutoGatingMarkerReferenceEnum Marker) => this.QueryDouble($"GATE{(int)Gate}:MARK{(int)Marker}");

		public void SetAutoGatingMarker(IxnoTecGateEnum Gate, IxnoTecAutoGatingMarkerReferenceEnum Marker, double Value)
		{
			this.Send($"GATE{(int)Gate}:MARK{(int)Marker}", Value);
		}

		public void SetGatingType(IxnoTecGateTypeEnum GatingType)
		{
			this.Send("TYPE", GatingType);
		}

		/// <summary>
		/// TYPE is read as an int and narrowed to short.
		/// </summary>
		public short GetGatingType => (short)this.QueryInt("TYPE");
	}
}
