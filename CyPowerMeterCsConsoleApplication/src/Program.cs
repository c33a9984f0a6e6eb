/*
 * Exercises a power meter through its instrument driver from the console. It prints the driver's
 * identity, then opens a session to the resource given as the first argument, or to a built-in
 * default. It runs a fixed sequence of status-register, display, screen-dump, measurement and
 * channel calls, then empties the instrument's error queue. Exceptions from these steps are caught
 * and printed, and Close runs afterwards either way. InitDriver has to come first because the
 * other calls act on the session it opens.
 */
using System;
using System.IO;
using FENVIRIX.CyPowerMeter.Interop;
using Ivi.Driver.Interop;

namespace CyPowerMeterCsConsoleApplication
{
	class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			CyPowerMeter driver = new CyPowerMeter();

			// These identity values describe the driver software and are read before Initialize;
			// the instrument's own model and firmware are printed only after the session opens.
			System.Console.WriteLine("Identifier: {0}", driver.Identity.Identifier);
			System.Console.WriteLine("Revision: {0}", driver.Identity.Revision);
			System.Console.WriteLine("Vendor: {0}", driver.Identity.Vendor);

			try
			{
				InitDriver(driver, args);
				DoTest(driver);
				ReadInstrumentErrors(driver);
			}
			catch (Exception ex)
			{
				System.Console.WriteLine("\nException Error:\n  " + ex.Message);
			}
			// Close sits after the catch, so a failed test still ends the session; a failure
			// inside Close itself is not caught.
			driver.Close();

			System.Console.WriteLine("Done - Press Enter to Exit");
			System.Console.ReadLine();
		}

		private static void ReadInstrumentErrors(CyPowerMeter driver)
		{
			// The error code starts nonzero so the loop body runs at least once; the loop stops
			// only when ErrorQuery returns code 0.
			int error = 999;
			string message = null;

			System.Console.WriteLine();

			while (error != 0)
			{
				driver.Utility.ErrorQuery(ref error, ref message);
				System.Console.WriteLine("ErrorQuery: {0}, {1}", error, message);
			}
		}

		private static void InitDriver(CyPowerMeter driver, string[] args)
		{
			// Any first argument replaces the default socket resource string.
			string resource = args.Length > 0 ? args[0] : @"TCPIP0::192.168.5.244::5025::SOCKET";
			string options = "Cache=true, InterchangeCheck=false, QueryInstrStatus=true, RangeCheck=true, RecordCoercions=false, Simulate=false";
			string driverSetup = "DriverSetup= Model=CyPowerMeter, Trace=false";
			// The option string and the DriverSetup string are joined with a comma into a single
			// argument. Because Simulate=false, a reachable instrument is required.
			driver.Initialize(resource, false, false, options + "," + driverSetup);
			System.Console.WriteLine("InstrumentModel: {0}", driver.Identity.InstrumentModel);
			System.Console.WriteLine("InstrumentFirmwareRevision: {0}", driver.Identity.InstrumentFirmwareRevision);
			System.Console.WriteLine("InstrumentManufacturer: {0}", driver.Identity.InstrumentManufacturer);
		}

		private static void DoTest(CyPowerMeter driver)
		{
			CyPowerMeterStatusRegisterEnum statusRegister = CyPowerMeterStatusRegisterEnum.CyPowerMeterOperation;
			CyPowerMeterStatusSubRegisterEnum subRegister = CyPowerMeterStatusSubRegisterEnum.CyPowerMeterConditionRegister;
			int val1 = 0, val2 = 0;
			string channel = "A";

			// This reads the register, writes 0x7FFF (the low 15 bits set), and reads it back.
			// val2 therefore shows which of those bits the register keeps. The original value is
			// then restored so the instrument is left as it was found.
			val1 = driver.Status.get_Register(statusRegister, subRegister);
			driver.Status.set_Register(statusRegister, subRegister, 0x7FFF);
			val2 = driver.Status.get_Register(statusRegister, subRegister);
			driver.Status.set_Register(statusRegister, subRegister, val1);		// set back to original value
			System.Console.WriteLine("Status.Register: {0},{1}", val1, val2);

			driver.Display.Windows["Upper"].Configure(CyPowerMeterWindowFormatEnum.CyPowerMeterWindowFormatIInterpolation, CyPowerMeterWindowMeasurementEnum.CyPowerMeterWindowMeasurementChannel);
			driver.Display.Configure(true, CyPowerMeterDisplayFormatEnum.CyPowerMeterDisplayFormatBottom);
			// Channel A is chosen if it has a peak sensor, otherwise B. If neither has one, the
			// channel is the empty string and both peak-only blocks below are skipped.
			if (driver.Channels["A"].Service.IsPeakSensor())
			{
				channel = "A";
			}
			else if (driver.Channels["B"].Service.IsPeakSensor())
			{
				channel = "B";
			}
			else
			{
				channel = "";
			}
			if (0 < channel.Length)
			{
				System.Console.WriteLine(@"Channels.Item[""X""].TimeGates.Item[""Gate1""].GetGatingType: {0}", driver.Channels[channel].TimeGates["Gate1"].GetGatingType);

			}
			val1 = driver.Status.get_Register(statusRegister, subRegister);

			var dataFormat = driver.Display.HCopy.DataFormat;
			byte[] screenDump;
			// The file names and formats are paired by index, so both arrays must be the same
			// length.
			string[] fileNames = { @"dump.bmp", @"dump.png" };
			CyPowerMeterHCopyDataFormatEnum[] dataFormats = { CyPowerMeterHCopyDataFormatEnum.CyPowerMeterHCopyDataFormatBMP, CyPowerMeterHCopyDataFormatEnum.CyPowerMeterHCopyDataFormatPNG };

			for (int i = 0; i < fileNames.Length; i++)
			{
				dataFormat = dataFormats[i];
				driver.Display.HCopy.DataFormat = dataFormat;
				// The bytes from each screen dump are written unchanged to the paired file.
				// FileMode.Create replaces any earlier file with that name.
				screenDump = driver.Display.HCopy.GetScreenDump();
				System.Console.WriteLine("Display.HCopy.GetScreenDump(): {0}", screenDump.Length);
				using (FileStream fs = new FileStream(fileNames[i], FileMode.Create))
				{
					fs.Write(screenDump, 0, screenDump.Length);
				}
			}


			driver.Display.Windows["Upper"].Configure(CyPowerMeterWindowFormatEnum.CyPowerMeterWindowFormatNumerics, CyPowerMeterWindowMeasurementEnum.CyPowerMeterWindowMeasurementChannel);

			driver.Display.Configure(true, CyPowerMeterDisplayFormatEnum.CyPowerMeterDisplayFormatBottom);

			System.Console.WriteLine("Measurements->Item[\"1\"]->QueryConfiguration: {0}", driver.Measurements["1"].QueryConfiguration);
			System.Console.WriteLine("Channels.Item[\"A\"].Service.FreqMax: {0}", driver.Channels["A"].Service.FreqMax);

			System.Console.WriteLine("Channels.Item[\"A\"].Service.CalDate: {0}", driver.Channels["A"].Service.CalDate);
			System.Console.WriteLine("Channels.Item[\"A\"].Service.CalPlace: {0}", driver.Channels["A"].Service.CalPlace);

			// Units is set before each reading, so the first reading prints in watts and the
			// second in dBm.
			driver.Measurements["1"].Units = CyPowerMeterMeasurementUnitsEnum.CyPowerMeterMeasurementUnitsWatts;
			System.Console.WriteLine("Measurements->Item[\"1\"]->Fetch: {0}", driver.Measurements["1"].Fetch(3000));

			driver.Measurements["1"].Units = CyPowerMeterMeasurementUnitsEnum.CyPowerMeterMeasurementUnitsDBM;
			System.Console.WriteLine("Measurements->Item[\"1\"]->Fetch: {0}", driver.Measurements["1"].Measure(30000));

			driver.Channels["A"].Zero();

			driver.Channels["A"].Trigger.AutoDelayEnabled = false;
			bool autoDelayEnabled = driver.Channels["A"].Trigger.AutoDelayEnabled;

			driver.Trigger.Hysteresis = 0;
			double hysteresis = driver.Trigger.Hysteresis;

			// These table counts overwrite val1 and are never printed; only the calls themselves
			// are exercised.
			val1 = driver.FrequencyOffsetTable.get_FreqCount(0);
			val1 = driver.FrequencyOffsetTable.get_GainCount(0);
			val1 = driver.FrequencyOffsetTable.get_FreqCount(0);

			// This block runs only when a peak sensor was found. It switches the upper window to
			// CCDF before reading the CCDF statistics.
			if (0 < channel.Length)
			{
				driver.Channels[channel].VideoBandwidth = CyPowerMeterChannelVideoBandwidthEnum.CyPowerMeterChannelVideoBandwidth1;
				driver.Channels[channel].VideoBandwidthEnabled = false;

				driver.Display.Windows["Upper"].Configure(CyPowerMeterWindowFormatEnum.CyPowerMeterWindowFormatCCDF, CyPowerMeterWindowMeasurementEnum.CyPowerMeterWindowMeasurementChannel);
				driver.Display.Configure(true, CyPowerMeterDisplayFormatEnum.CyPowerMeterDisplayFormatBottom);

				// The statistics are read into locals that are never printed, so this only checks
				// that each getter completes without throwing.
				var cyPowerMeter_Channel_Statistics_CCDF_ChannelPeakPower = driver.Channels[channel].Statistics.CCDF.ChannelPeakPower;
				var cyPowerMeter_Channel_Statistics_CCDF_AvgPower = driver.Channels[channel].Statistics.CCDF.AvgPower;
				var cyPowerMeter_Channel_Statistics_CCDF_PeakPower = driver.Channels[channel].Statistics.CCDF.PeakPower;
				var cyPowerMeter_Channel_Statistics_CCDF_PeakToAveragePower = driver.Channels[channel].Statistics.CCDF.PeakToAveragePower;
				var cyPowerMeter_Channel_Statistics_CCDF_Continuous = driver.Channels[channel].Statistics.CCDF.Continuous;

				var refTraceEnabled = driver.Channels[channel].Statistics.CCDF.ReferenceTraceEnabled();
				var cyPowerMeter_Channel_Statistics_CCDF_RefTracePeakPower = driver.Channels[channel].Statistics.CCDF.RefTracePeakPower;
				var cyPowerMeter_Channel_Statistics_CCDF_RefTraceChannelPeakPower = driver.Channels[channel].Statistics.CCDF.RefTraceChannelPeakPower;
				var cyPowerMeter_Channel_Statistics_CCDF_RefTracePeakToAveragePower = driver.Channels[channel].Statistics.CCDF.RefTracePeakToAveragePower;

				var cyPowerMeter_Channel_TimeGate_GetGatingType = driver.Channels[channel].TimeGates["Gate1"].GetGatingType;
				var cyPowerMeter_Channel_AutoZeroEnable = driver.Channels[channel].AutoZeroEnable;
			}
		}
	}
}
