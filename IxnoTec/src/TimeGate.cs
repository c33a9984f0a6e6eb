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
			get => this.D("STAR");
			set => this.Send("STAR", value);
		}

		public double Length
		{
			get => this.D("LENG");
			set => this.Send("LENG", value);
		}

		public void Configure(double Start, double Length)
		{
			this.Start = Start;
			this.Length = Length;
		}

		public double StartMax => this.D("STAR:MAX");

		public double StartMin => this.D("STAR:MIN");

		public double LengthMax => this.D("LENG:MAX");

		public double LengthMin => this.D("LENG:MIN");

		public double GetAutoGatingMarker(IxnoTecGateEnum Gate, IxnoTecAutoGatingMarkerReferenceEnum Marker) => this.D($"GATE{(int)Gate}:MARK{(int)Marker}");

		public void SetAutoGatingMarker(IxnoTecGateEnum Gate, IxnoTecAutoGatingMarkerReferenceEnum Marker, double Value)
		{
			this.Send($"GATE{(int)Gate}:MARK{(int)Marker}", Value);
		}

		public void SetGatingType(IxnoTecGateTypeEnum GatingType)
		{
			this.Send("TYPE", GatingType);
		}

		public short GetGatingType => (short)this.I("TYPE");
	}
}
