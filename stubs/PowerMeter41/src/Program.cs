// Stand-in for the PowerMeter41 instrument (a two-channel RF power meter; the device itself is not rebuilt).
// It is a generic SCPI header/value store, used by the driver's tests and the console program.
// The headers listed in ResetState.txt are the whole command set; their values are the reset state.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.IO.Hashing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace PowerMeter41
{
	class Program
	{
		static readonly object Sync = new object();
		static Dictionary<string, string> State = LoadState();
		static readonly Queue<string> Errors = new Queue<string>();
		/// <summary>
		/// Only exact headers pass, each with an optional leading '*' and trailing '?'; the short
		/// and long forms of a SCPI keyword are not treated as one, and a semicolon-joined line is
		/// not taken as several commands.
		/// </summary>
		static readonly Regex HeaderSyntax = new Regex(@"^\*?[A-Za-z0-9:]+\??$");

		static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 5025;
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine($"PowerMeter41 stand-in listening on 127.0.0.1:{port}");
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		static Dictionary<string, string> LoadState()
		{
			var state = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string raw in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "ResetState.txt")))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#"))
					continue;
				int space = line.IndexOf(' ');
				state[space < 0 ? line : line.Substring(0, space)] = space < 0 ? "" : line.Substring(space + 1).Trim();
			}
			return state;
		}

		static void Serve(TcpClient client)
		{
			using (client)
			{
				NetworkStream stream = client.GetStream();
				var pending = new List<byte>();
				var buffer = new byte[4096];
				try
				{
					int count;
					while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
					{
						for (int i = 0; i < count; i++)
						{
							if (buffer[i] != (byte)'\n')
							{
								pending.Add(buffer[i]);
								continue;
							}
							string command = Encoding.UTF8.GetString(pending.ToArray());
							pending.Clear();
							byte[] reply;
							lock (Sync)
								reply = Execute(command);
							if (reply != null)
								stream.Write(reply);
						}
					}
				}
				catch (IOException)
				{
					// The client went away; just end this thread.
				}
			}
		}

		// Executes one command and returns the reply bytes, or null when there is no reply.
		static byte[] Execute(string command)
		{
			command = command.Replace("\r", "").Trim(' ', '\t', '\0');
			if (command.Length == 0)
				return null;
			int space = command.IndexOf(' ');
			string header = space < 0 ? command : command.Substring(0, space);
			string value = space < 0 ? "" : command.Substring(space + 1).Trim();
			if (!HeaderSyntax.IsMatch(header))
			{
				Errors.Enqueue("-102,\"Syntax error\"");
				return null;
			}
			switch (header.ToUpperInvariant())
			{
				case "*RST":
					State = LoadState();
					return null;
				case "*CLS":
					Errors.Clear();
					return null;
				case "SYST:ERR?":
					return Line(Errors.Count > 0 ? Errors.Dequeue() : "0,\"No error\"");
				case "HCOP:DATA?":
					State.TryGetValue("HCOP:FORM", out string format);
					// The hardcopy reply is always a blank 64 by 48 picture, not what the screen
					// shows.
					return Block(format == "1" ? BlankPng(64, 48) : BlankBmp(64, 48));
			}
			bool query = header.EndsWith("?");
			string key = query ? header.Substring(0, header.Length - 1) : header;
			if (!State.ContainsKey(key))
			{
				Errors.Enqueue("-113,\"Undefined header\"");
				return null;
			}
			if (query)
				return Line(State[key]);
			// Any value text is stored exactly as sent, with no type or range check and so no data
			// error queued, unlike a SCPI instrument that validates parameters.
			State[key] = value;
			return null;
		}

		static byte[] Line(string text) => Encoding.UTF8.GetBytes(text + "\n");

		// IEEE 488.2 definite-length block: #<n><length><bytes>, then a newline.
		static byte[] Block(byte[] data)
		{
			string length = data.Length.ToString();
			var output = new MemoryStream();
			output.Write(Encoding.ASCII.GetBytes("#" + length.Length + length));
			output.Write(data);
			output.WriteByte((byte)'\n');
			return output.ToArray();
		}

		// A white 24-bit uncompressed BMP (rows are bottom-up, padded to 4 bytes).
		static byte[] BlankBmp(int width, int height)
		{
			int rowSize = (width * 3 + 3) / 4 * 4;
			int imageSize = rowSize * height;
			var output = new MemoryStream();
			var writer = new BinaryWriter(output);
			writer.Write((byte)'B'); writer.Write((byte)'M');
			writer.Write(54 + imageSize); writer.Write(0); writer.Write(54);
			writer.Write(40); writer.Write(width); writer.Write(height);
			writer.Write((short)1); writer.Write((short)24); writer.Write(0); writer.Write(imageSize);
			writer.Write(2835); writer.Write(2835); writer.Write(0); writer.Write(0);
			for (int i = 0; i < imageSize; i++)
				writer.Write((byte)0xFF);
			writer.Flush();
			return output.ToArray();
		}

		// A white 8-bit grayscale PNG.
		static byte[] BlankPng(int width, int height)
		{
			var pixels = new MemoryStream();
			using (var zlib = new ZLibStream(pixels, CompressionLevel.Optimal, true))
			{
				var row = new byte[width + 1];
				Array.Fill(row, (byte)0xFF, 1, width);   // filter type 0, then white pixels
				for (int y = 0; y < height; y++)
					zlib.Write(row);
			}
			var header = new MemoryStream();
			WriteBigEndian(header, (uint)width);
			WriteBigEndian(header, (uint)height);
			header.Write(new byte[] { 8, 0, 0, 0, 0 });   // bit depth 8, grayscale, no interlace
			var output = new MemoryStream();
			output.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A });
			WriteChunk(output, "IHDR", header.ToArray());
			WriteChunk(output, "IDAT", pixels.ToArray());
			WriteChunk(output, "IEND", new byte[0]);
			return output.ToArray();
		}

		static void WriteChunk(Stream output, string type, byte[] data)
		{
			byte[] typeAndData = [.. Encoding.ASCII.GetBytes(type), .. data];
			WriteBigEndian(output, (uint)data.Length);
			output.Write(typeAndData);
			WriteBigEndian(output, Crc32.HashToUInt32(typeAndData));
		}

		static void WriteBigEndian(Stream output, uint value)
		{
			output.Write(new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
		}
	}
}
