using System;
using System.Globalization;
using System.Linq;

namespace FENVIRIX.IxnoTec.Interop
{
	/// <summary>
	/// Base of the driver's objects. Each one addresses the instrument's SCPI headers under its own
	/// prefix (a channel's SENS1:, a window's DISP:WIND1:) and keeps no instrument state itself:
	/// every setting is written to the instrument and every value is queried from it.
	/// </summary>
	public abstract class ScpiObject
	{
		internal IxnoTecClass Session;
		private readonly string prefix;

		protected ScpiObject(IxnoTecClass session, string prefix)
		{
			this.Session = session;
			this.prefix = prefix;
		}

		/// <summary>Writes a setting or an event, its arguments separated by commas.</summary>
		protected void Send(string header, params object[] args)
		{
			this.Session.Write(this.prefix + header + Arguments(args));
		}

		/// <summary>Queries a header, with arguments that select what is asked for.</summary>
		protected string Ask(string header, params object[] args)
		{
			return this.Session.Query(this.prefix + header + "?" + Arguments(args));
		}

		protected double QueryDouble(string header, params object[] args)
		{
			return ParseDouble(this.Ask(header, args));
		}

		protected int QueryInt(string header, params object[] args)
		{
			return int.Parse(this.Ask(header, args).Trim(), CultureInfo.InvariantCulture);
		}

		protected bool QueryBool(string header)
		{
			return this.QueryInt(header) != 0;
		}

		protected T QueryEnum<T>(string header) where T : struct, Enum
		{
			return (T)Enum.ToObject(typeof(T), this.QueryInt(header));
		}

		protected string QueryString(string header, params object[] args)
		{
			return Unquote(this.Ask(header, args));
		}

		protected double[] QueryList(string header, params object[] args)
		{
			return ParseList(this.Ask(header, args));
		}

		/// <summary>Queries a reading, waiting for it at most timeout milliseconds (0: no limit).</summary>
		protected double Reading(string header, int timeout, params object[] args)
		{
			return ParseDouble(this.Session.Query(this.prefix + header + "?" + Arguments(args), timeout));
		}

		private static string Arguments(object[] args)
		{
			return args.Length == 0 ? "" : " " + string.Join(",", args.Select(Format));
		}

		private static string Format(object value)
		{
			switch (value)
			{
				case string text: return "\"" + text.Replace("\"", "\"\"") + "\"";
				case bool flag: return flag ? "1" : "0";
				case Enum member: return Convert.ToInt32(member).ToString(CultureInfo.InvariantCulture);
				case double[] list: return string.Join(",", list.Select(number => Format(number)));
				case double number: return number.ToString("R", CultureInfo.InvariantCulture);
				default: return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}

		internal static double ParseDouble(string text)
		{
			return double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		internal static double[] ParseList(string text)
		{
			return text.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Select(ParseDouble).ToArray();
		}

		internal static string Unquote(string text)
		{
			text = text.Trim();
			return text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"' ? text.Substring(1, text.Length - 2).Replace("\"\"", "\"") : text;
		}
	}
}
