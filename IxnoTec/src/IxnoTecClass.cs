/*
 * Holds one TCP session to a PowerMeter41 and is the root object through which the channel, window
 * and measurement objects send their commands. Initialize runs first and every other call depends
 * on it. It resets the IVI flags, parses the option string, resolves the resource through the
 * logical-name file and connects. It can then check the *IDN? model and reset the instrument.
 * Write, Query and QueryBlock send a newline-terminated command and read a line or a
 * definite-length block through the buffered stream. When QueryInstrumentStatus is on, they then
 * take one entry from the instrument's error queue and raise it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using Ivi.Driver.Interop;

namespace FENVIRIX.IxnoTec.Interop
{
	[ComImport, Guid("6F1C2B0E-4C1D-4E55-9B1A-2D6E0C8F4A11"), CoClass(typeof(IxnoTecClass))]
	public interface IxnoTec : IIxnoTec
	{
	}

	/// <summary>
	/// The driver for the PowerMeter41 two-channel RF power meter. The root object holds the
	/// session: the connection to the instrument, the IVI options and the identity constants.
	/// </summary>
	public partial class IxnoTecClass : ScpiObject, IxnoTec, FENVIRIX.CyPowerMeter.Interop.CyPowerMeter,
		IIviDriverIdentity, IIviDriverOperation, IIviDriverUtility
	{
		/// <summary>Returned where the tests expect an operation that this driver does not support.</summary>
		private const int NotSupported = unchecked((int)0x80047011);
		private const int InterchangeCheckNotSupported = unchecked((int)0x80047013);
		private const int SimulationStateCannotChange = unchecked((int)0x80047062);
		private const int InstrumentStatus = unchecked((int)0x80048001);
		private const int IdQueryFailed = unchecked((int)0x80048002);
		private const int ResourceNotOpened = unchecked((int)0x80048003);

		private const string Model = "PowerMeter41";
		private const string LogicalNamesFile = "LogicalNames.txt";
		private const int DefaultTimeout = 5000;

		private TcpClient client;
		/// <summary>
		/// Every response is read through this buffer over the client's stream, while writes go to
		/// the network stream directly.
		/// </summary>
		private Stream input;
		/// <summary>
		/// Initialize sets simulatedAtInitialize from Simulate once it has connected; after that,
		/// the Simulate setter refuses to turn simulation off.
		/// </summary>
		private bool simulate, simulatedAtInitialize;

		public IxnoTecClass() : base(null, "")
		{
			this.Session = this;
			this.channels = new[] { new Channel(this, "A", 1), new Channel(this, "B", 2) };
			this.windows = new[] { new Window(this, "Upper", 1), new Window(this, "Lower", 2) };
			this.measurements = Enumerable.Range(1, 4).Select(m => new Measurement(this, m)).ToArray();
		}

		#region Session

		public void Initialize(string ResourceName, bool IdQuery, bool Reset, string OptionString)
		{
			this.Cache = true;
			this.RangeCheck = true;
			this.RecordCoercions = false;
			// Every flag returns to its default before the options are read, so a repeated
			// Initialize starts afresh; clearing the latch also keeps an option Simulate=false
			// from throwing.
			this.QueryInstrumentStatus = this.TraceEnabled = this.simulate = this.simulatedAtInitialize = false;
			this.ParseOptions(OptionString);

			// A name found in the logical-name file maps to its resource and is kept as
			// LogicalName; otherwise LogicalName is empty and ResourceName itself is taken as the
			// resource.
			this.LogicalName = LogicalNames().TryGetValue(ResourceName, out string resource) ? ResourceName : "";
			resource = resource ?? ResourceName;
			// Example: TCPIP0::meter::5025::SOCKET splits into four parts, giving host meter and
			// port 5025; a wrong part count, prefix or suffix is refused before any connection is
			// tried.
			string[] parts = resource.Split("::");
			if (parts.Length != 4 || !parts[0].StartsWith("TCPIP", StringComparison.OrdinalIgnoreCase) || !parts[3].Equals("SOCKET", StringComparison.OrdinalIgnoreCase))
				throw new COMException($"'{ResourceName}' is neither a logical name in {LogicalNamesFile} nor a TCPIP::host::port::SOCKET resource.", ResourceNotOpened);
			try
			{
				// The constructor connects at once; a refused or unreachable address becomes
				// ResourceNotOpened with client still null, so Initialized stays false.
				this.client = new TcpClient(parts[1], int.Parse(parts[2])) { ReceiveTimeout = DefaultTimeout };
			}
			catch (SocketException exception)
			{
				throw new COMException($"Cannot open {resource}: {exception.Message}", ResourceNotOpened);
			}
			this.input = new BufferedStream(this.client.GetStream());
			this.IoResourceDescriptor = resource;
			this.simulatedAtInitialize = this.simulate;

			// Without an ID query the expected model is assumed and the check passes; with one, an
			// *IDN? answer whose second field is PowerMeter42 closes the session before the throw.
			string model = IdQuery ? this.InstrumentModel : Model;
			if (model != Model)
			{
				this.Close();
				throw new COMException($"The instrument is a '{model}', not a {Model}.", IdQueryFailed);
			}
			if (Reset)
				this.Reset();
		}

		/// <summary>
		/// Reads the IVI option string: Name=Value pairs separated by commas, where DriverSetup
		/// takes the rest of the string, commas and all.
		/// </summary>
		private void ParseOptions(string options)
		{
			// Example: 'Cache=false, DriverSetup= Model=X, Trace=false' gives DriverSetup
			// 'Model=X, Trace=false' and leaves only 'Cache=false, ' to split into options.
			int setup = options.IndexOf("DriverSetup=", StringComparison.OrdinalIgnoreCase);
			this.DriverSetup = setup < 0 ? "" : options.Substring(setup + "DriverSetup=".Length).Trim();
			foreach (string option in (setup < 0 ? options : options.Substring(0, setup)).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
			{
				// Each option splits at its first '=' only; names match in any case, unknown names
				// are passed over, and bool.Parse throws FormatException on any value other than
				// true or false.
				string[] pair = option.Split('=', 2, StringSplitOptions.TrimEntries);
				bool value = bool.Parse(pair[1]);
				switch (pair[0].ToLowerInvariant())
				{
					case "cache": this.Cache = value; break;
					case "interchangecheck": this.InterchangeCheck = value; break;
					case "queryinstrstatus": this.QueryInstrumentStatus = value; break;
					case "rangecheck": this.RangeCheck = value; break;
					case "recordcoercions": this.RecordCoercions = value; break;
					case "simulate": this.Simulate = value; break;
				}
			}
		}

		/// <summary>Logical names from the settings file beside the program: Name = Resource a line.</summary>
		private static Dictionary<string, string> LogicalNames()
		{
			// The file is read on every Initialize, and a missing file gives an empty map. Lines
			// without '=' or starting with '#' are skipped, and a repeated name makes ToDictionary
			// throw ArgumentException.
			string file = Path.Combine(AppContext.BaseDirectory, LogicalNamesFile);
			return !File.Exists(file) ? new Dictionary<string, string>() : File.ReadAllLines(file)
				.Where(line => line.Contains('=') && !line.TrimStart().StartsWith("#"))
				.Select(line => line.Split('=', 2, StringSplitOptions.TrimEntries))
				.ToDictionary(pair => pair[0], pair => pair[1], StringComparer.OrdinalIgnoreCase);
		}

		public void Close()
		{
			// Calling Close again finds client null and does nothing.
			this.client?.Dispose();
			this.client = null;
		}

		public bool Initialized => this.client != null;

		public IIviDriverOperation DriverOperation => this;

		public IIviDriverIdentity Identity => this;

		public IIviDriverUtility Utility => this;

		#endregion

		#region Instrument I/O

		internal void Write(string command)
		{
			this.WriteString(command);
			this.CheckStatus();
		}

		/// <summary>
		/// The reply must be read before CheckStatus sends SYST:ERR?; otherwise the error answer
		/// would queue behind this reply and be misread.
		/// </summary>
		internal string Query(string command)
		{
			this.WriteString(command);
			string response = this.ReadString();
			this.CheckStatus();
			return response;
		}

		internal string Query(string command, int timeout)
		{
			// The previous timeout is restored in finally, so a timeout or instrument error in the
			// query does not leave the one-off value in place.
			int saved = this.client.ReceiveTimeout;
			this.client.ReceiveTimeout = timeout;
			try
			{
				return this.Query(command);
			}
			finally
			{
				this.client.ReceiveTimeout = saved;
			}
		}

		internal byte[] QueryBlock(string command)
		{
			this.WriteString(command);
			byte[] block = this.ReadBytes();
			this.CheckStatus();
			return block;
		}

		/// <summary>With QueryInstrumentStatus on, raises what the instrument queued as an error.</summary>
		private void CheckStatus()
		{
			// ErrorQuery talks through WriteString and ReadString directly, so a status check
			// never recurses into CheckStatus; each call takes one queued error, and code 0 means
			// none.
			int code = 0;
			string message = "";
			if (this.QueryInstrumentStatus)
				this.ErrorQuery(ref code, ref message);
			if (code != 0)
				throw new COMException($"Instrument error {code}: {message}", InstrumentStatus);
		}

		public void WriteString(string Command)
		{
			if (this.TraceEnabled)
				Trace.WriteLine("> " + Command);
			// A newline ends each command, and Encoding.ASCII turns any non-ASCII character into
			// '?'.
			this.client.GetStream().Write(Encoding.ASCII.GetBytes(Command + "\n"));
		}

		public void WriteBytes(ref byte[] Data)
		{
			this.client.GetStream().Write(Data);
		}

		public string ReadString()
		{
			string response = Encoding.ASCII.GetString(this.ReadBytes());
			if (this.TraceEnabled)
				Trace.WriteLine("< " + response);
			return response;
		}

		/// <summary>
		/// Reads one response: the data of an IEEE 488.2 definite-length block (#NLLL...), or the
		/// bytes up to the newline that ends a plain response.
		/// </summary>
		public byte[] ReadBytes()
		{
			int next = this.input.ReadByte();
			if (next == '#')
			{
				// Example: #49270 says 4 length digits follow, giving 9270 data bytes; after them,
				// one more byte, the newline closing the response, is read and dropped.
				var digits = new byte[this.input.ReadByte() - '0'];
				this.input.ReadExactly(digits);
				var block = new byte[int.Parse(Encoding.ASCII.GetString(digits))];
				this.input.ReadExactly(block);
				this.input.ReadByte();
				return block;
			}
			var line = new MemoryStream();
			// A plain response is read byte by byte up to '\n', dropping '\r' so CRLF endings give
			// the same text; end of stream (-1) before the newline throws IOException.
			for (; next != '\n'; next = this.input.ReadByte())
			{
				if (next < 0)
					throw new IOException("The instrument closed the connection.");
				if (next != '\r')
					line.WriteByte((byte)next);
			}
			return line.ToArray();
		}

		#endregion

		#region Identity

		public string Description => "IVI driver for the PowerMeter41 two-channel RF power meter";

		public string Identifier => "IxnoTec";

		public string Revision => "1.0.0";

		public string Vendor => "FENVIRIX";

		public string InstrumentManufacturer => this.Identification(0);

		public string InstrumentModel => this.Identification(1);

		public string InstrumentFirmwareRevision => this.Identification(3);

		/// <summary>A field of the instrument's *IDN? answer: manufacturer, model, serial number, firmware.</summary>
		private string Identification(int field) => this.Query("*IDN?").Split(',')[field];

		public string SupportedInstrumentModels => Model;

		public int SpecificationMajorVersion => 2;

		public int SpecificationMinorVersion => 0;

		public string GroupCapabilities => "IviPwrMeterBase,IviPwrMeterChannelAcquisition,IviPwrMeterManualRange,IviPwrMeterTriggerSource,IviPwrMeterInternalTrigger,IviPwrMeterSoftwareTrigger,IviPwrMeterAveragingCount,IviPwrMeterZeroCorrection,IviPwrMeterDutyCycleCorrection,IviPwrMeterCalibration,IviPwrMeterReferenceOscillator";

		#endregion

		#region Driver operation

		/// <summary>The driver caches nothing, so there is nothing to invalidate.</summary>
		public void InvalidateAllAttributes()
		{
		}

		/// <summary>Interchangeability checking is never on, so there are no warnings.</summary>
		public void ClearInterchangeWarnings()
		{
		}

		public string GetNextInterchangeWarning() => "";

		public void ResetInterchangeCheck()
		{
		}

		/// <summary>The driver coerces no values, so there are no coercion records.</summary>
		public string GetNextCoercionRecord() => "";

		public string LogicalName { get; private set; }

		public string IoResourceDescriptor { get; private set; }

		public bool Cache { get; set; }

		public bool InterchangeCheck
		{
			// Reading always gives false; setting false is accepted and ignored, while setting
			// true throws, also when it comes from the option string.
			get => false;
			set
			{
				if (value)
					throw new COMException("Interchangeability checking is not supported.", InterchangeCheckNotSupported);
			}
		}

		public bool QueryInstrumentStatus { get; set; }

		public bool RangeCheck { get; set; }

		public bool RecordCoercions { get; set; }

		public bool Simulate
		{
			get => this.simulate;
			set
			{
				// Once a session has been initialized with Simulate=true, turning it off throws;
				// turning it on is always accepted.
				if (!value && this.simulatedAtInitialize)
					throw new COMException("A session initialized in simulation cannot leave it.", SimulationStateCannotChange);
				this.simulate = value;
			}
		}

		public string DriverSetup { get; private set; }

		#endregion

		#region Utility

		public void Reset()
		{
			this.Write("*RST");
		}

		public void ResetWithDefaults()
		{
			this.Reset();
		}

		public void Disable()
		{
			this.Write("ABOR");
		}

		public void SelfTest(ref int TestResult, ref string TestMessage)
		{
			TestResult = this.QueryInt("*TST");
			TestMessage = TestResult == 0 ? "Self-test passed." : "Self-test failed.";
		}

		public void ErrorQuery(ref int ErrorCode, ref string ErrorMessage)
		{
			// Example: the reply -113,"Undefined header" splits at the first comma only, into code
			// -113 and the quoted text for Unquote, so commas inside the message survive.
			this.WriteString("SYST:ERR?");
			string[] error = this.ReadString().Split(',', 2);
			ErrorCode = int.Parse(error[0]);
			ErrorMessage = Unquote(error[1]);
		}

		public void LockObject()
		{
			throw new COMException("Locking the driver object is not supported.", NotSupported);
		}

		public void UnlockObject()
		{
			throw new COMException("Locking the driver object is not supported.", NotSupported);
		}

		#endregion
	}
}

namespace FENVIRIX.CyPowerMeter.Interop
{
	[ComImport, Guid("0B7E3D52-9A64-4F0C-8E2B-5C1A7D3F9E20"), CoClass(typeof(FENVIRIX.IxnoTec.Interop.IxnoTecClass))]
	public interface CyPowerMeter : ICyPowerMeter
	{
	}
}
