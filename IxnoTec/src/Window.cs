/*
 * Wraps one display window under the prefix DISP:WINDn:, where the session passes 1 for Upper and
 * 2 for Lower; format and selected measurement are its two settings.
 */
using FENVIRIX.CyPowerMeter.Interop;

namespace FENVIRIX.IxnoTec.Interop
{
	/// <summary>One of the display's two windows, Upper and Lower.</summary>
	public class Window : ScpiObject, IIxnoTecWindow
	{
		public Window(IxnoTecClass session, string name, int number) : base(session, $"DISP:WIND{number}:")
		{
			this.Name = name;
		}

		public string Name { get; }

		public IxnoTecWindowFormatEnum Format
		{
			get => this.QueryEnum<IxnoTecWindowFormatEnum>("FORM");
			set => this.Send("FORM", value);
		}

		public IxnoTecWindowMeasurementEnum SelectedMeasurement
		{
			get => this.QueryEnum<IxnoTecWindowMeasurementEnum>("MEAS");
			set => this.Send("MEAS", value);
		}

		public void Configure(IxnoTecWindowFormatEnum Format, IxnoTecWindowMeasurementEnum SelectedMeasurement)
		{
			this.Format = Format;
			this.SelectedMeasurement = SelectedMeasurement;
		}

		public void Configure(CyPowerMeterWindowFormatEnum Format, CyPowerMeterWindowMeasurementEnum SelectedMeasurement)
		{
			// The class-compliant enums are cast by numeric value to the specific ones, so each
			// pair of enums must keep equal values.
			this.Configure((IxnoTecWindowFormatEnum)Format, (IxnoTecWindowMeasurementEnum)SelectedMeasurement);
		}
	}
}
