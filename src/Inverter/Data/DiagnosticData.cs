/*
 * Keeps the controller's latest error, firmware, CPU, supply and network figures and writes errors
 * to a text log. Initialise binds the drive data's save routine and zeroes the counters.
 * OpenErrorLogFile must then set ErrorFile before any error arrives, because UpdateErrorStatus
 * copies the message words, appends them through LogErrorToFile and then has the drive data save
 * its operating data to the same file. CloseErrorLogFile ends a session with the error total, and
 * the Get methods turn the stored numbers into strings.
 */
using System;
using System.IO;

using Inverter.ICEManComms;

namespace Inverter.Data {
	public class DiagnosticData {
		/// <summary>
		/// Bound in Initialise; invoking it before then throws NullReferenceException.
		/// </summary>
		private DelegateSaveOperatingDataToErrorFile SaveOperatingDataToErrorFile;

		/// <summary>
		/// Set by OpenErrorLogFile and used as the path by every later write; while it is null,
		/// File.AppendText throws.
		/// </summary>
		public string ErrorFile;
		public ErrorStatus ErrorState;
		public int ErrorValue;
		/// <summary>
		/// Counts error messages since Initialise. Nothing else resets it, so CloseErrorLogFile
		/// reports the running total.
		/// </summary>
		public int ErrorCount;
		public int TimerCount;
		public int EngineState;
		public int FirmwareMajor;
		public int FirmwareMinor;
		public int AverageCPUUsage;
		public int MinimumCPUUsage;
		public int MaximumCPUUsage;
		public double FiveVoltSupply;
		public double TwelveVoltSupply;
		public DateTimeRecord ICEManDateTime;
		public TCPIPStatistics TCPIPStats;
		public FirmwareCode FirmwareType;

		/// <summary>
		/// The cast throws InvalidCastException for anything but a DriveData. The error state, CPU,
		/// supply and network fields are not reset here and keep their earlier or default values.
		/// </summary>
		public void Initialise(object DriveObject) {
			DriveData DriveHandle = (DriveData)DriveObject;

			SaveOperatingDataToErrorFile = new DelegateSaveOperatingDataToErrorFile(DriveHandle.SaveOperatingDataToErrorFile);

			ErrorValue = 0;
			ErrorCount = 0;
			TimerCount = 0;
			EngineState = 0;
			FirmwareMajor = 0;
			FirmwareMinor = 0;
			FirmwareType = FirmwareCode.ICEMAN_FIRMWARE_UNKNOWN;
		}

		public void UpdateErrorStatus(TCPIPMessageRecord ErrorMessage) {
			// Update the driver error message.
			ErrorCount++;

			// Message words 0 to 3 are the error code, value, mode timer and engine state. A code
			// with no ErrorStatus member prints as its number.
			ErrorState = (ErrorStatus)ErrorMessage.Data[0];
			ErrorValue = ErrorMessage.Data[1];
			TimerCount = ErrorMessage.Data[2];
			EngineState = ErrorMessage.Data[3];
			// Save the error to file.
			LogErrorToFile();
			// Runs after this error's lines are appended, so the operating data follows them in
			// the log.
			SaveOperatingDataToErrorFile(ErrorFile);
		}

		public void OpenErrorLogFile(string FileName) {
			DateTime LogTime = DateTime.Now;
			// Save the file name in case of error.
			ErrorFile = FileName;
			// Check whether the file exists.
			if (File.Exists(FileName) == false) {
				// Create a new log file for this inverter.
				using (StreamWriter newLogFile = File.CreateText(FileName)) {
					// The header is written only when the file is new; later sessions append below
					// it.
					newLogFile.WriteLine("***Error Log File***");
					newLogFile.WriteLine("");
					newLogFile.Close();
				}
			}
			// Append todays date and time to the file.
			using (StreamWriter errorFile = File.AppendText(FileName)) {
				// Format "F" gives the full date and long time of the current culture.
				errorFile.WriteLine(String.Format("Error Log for {0}", LogTime.ToString("F")));
				errorFile.Close();
			}
		}

		public void CloseErrorLogFile() {

			using (StreamWriter errorFile = File.AppendText(ErrorFile)) {
				if (ErrorCount == 0) {
					errorFile.WriteLine("No Errors Recorded");
				} else {
					// With three errors this writes "Total of 3 Error(s) Recorded".
					errorFile.WriteLine(String.Format("Total of {0} Error(s) Recorded", ErrorCount.ToString("")));
				}
				errorFile.WriteLine("");
				errorFile.WriteLine("***********************************************************************************");
	            errorFile.WriteLine("");
				errorFile.Close();
			}
		}

		public void LogErrorToFile() {
			DateTime errorTime = DateTime.Now;

			using (StreamWriter errorFile = File.AppendText(ErrorFile)) {
				// The time uses "H:mm:ss.fff", so 9:05:03.042 has no leading zero on the hour.
				errorFile.WriteLine("");
				// Add some error information to the file.
				errorFile.WriteLine(String.Format("Error Recorded at {0} ms", errorTime.ToString("H:mm:ss.fff")));
				errorFile.WriteLine(String.Format("Error = {0}", ErrorState.ToString("")));
				errorFile.WriteLine(String.Format("Error Value = {0}", ErrorValue.ToString("")));
				errorFile.WriteLine(String.Format("Mode Timer = {0}", TimerCount.ToString("")));
				errorFile.WriteLine(String.Format("Engine State = {0}", EngineState.ToString("")));
				errorFile.Close();
			}
		}

		public void UpdateICEManStatus(TCPIPMessageRecord ICEManStatus) {
			// Words 0 to 5 give the firmware type, major and minor version, and the minimum,
			// maximum and average CPU usage. Word 6 is skipped, and words 7 to 9 hold seconds,
			// minutes and hours.
			FirmwareType = (FirmwareCode)ICEManStatus.Data[0];
			FirmwareMajor = ICEManStatus.Data[1];
			FirmwareMinor = ICEManStatus.Data[2];
			MinimumCPUUsage = ICEManStatus.Data[3];
			MaximumCPUUsage = ICEManStatus.Data[4];
			AverageCPUUsage = ICEManStatus.Data[5];
			// Read the date and time.
			ICEManDateTime.Seconds = ICEManStatus.Data[7];
			ICEManDateTime.Minutes = ICEManStatus.Data[8];
			ICEManDateTime.Hours = ICEManStatus.Data[9];
			// Dividing by 1000.0 keeps the fraction, so a word of 5012 gives 5.012.
			FiveVoltSupply = ICEManStatus.Data[10] / 1000.0;
			TwelveVoltSupply = ICEManStatus.Data[11] / 1000.0;

			// Fill in the date structure.
			string Timetext = ICEManDateTime.Hours.ToString("00") + ":";
			// Each part is padded to two digits, so 7, 5 and 9 give "07:05:09".
			Timetext += ICEManDateTime.Minutes.ToString("00") + ":";
			Timetext += ICEManDateTime.Seconds.ToString("00");
			ICEManDateTime.TimeText = String.Copy(Timetext);
		}

		public string[] GetErrorInformation() {
			// Six slots are made but only the first four are filled; callers see null in slots 4
			// and 5.
			string[] ErrorInformation = new string[6];

			// Copy the data to the string.
			ErrorInformation[0] = ErrorState.ToString("");
			ErrorInformation[1] = ErrorValue.ToString("0");
			ErrorInformation[2] = TimerCount.ToString("0");
			ErrorInformation[3] = EngineState.ToString("0");
			return ErrorInformation;
		}

		public string[] GetICEManInformation() {
			float CPUValue;
			string[] ICEManInformation = new string[7];

			//Scale the CPU data to 0..1
			CPUValue = MinimumCPUUsage / 100.0f;
			// A stored 47 becomes 0.47 and prints as "0.47".
			ICEManInformation[0] = CPUValue.ToString("0.00");

			//Scale the CPU data to 0..1
			CPUValue = MaximumCPUUsage / 100.0f;
			ICEManInformation[1] = CPUValue.ToString("0.00");

			//Scale the CPU data to 0..1
			CPUValue = AverageCPUUsage / 100.0f;
			ICEManInformation[2] = CPUValue.ToString("0.00");

			// Copy the firmware type string.
			ICEManInformation[3] = GetFirmwareString(FirmwareType);
			// The minor number is not padded, so major 2 and minor 5 give "2.5", and minor 10
			// gives "2.10".
			ICEManInformation[4] = FirmwareMajor.ToString("") + "." + FirmwareMinor.ToString("");
			ICEManInformation[5] = FiveVoltSupply.ToString("0.000");
			ICEManInformation[6] = TwelveVoltSupply.ToString("0.000");
			return ICEManInformation;
		}

		public string GetFirmwareString(FirmwareCode firmwareType) {
			// Codes without a case below, including ICEMAN_FIRMWARE_UNKNOWN, keep this default.
			string firmwareString = "Unknown";

			// Build the firmware string.
			switch (firmwareType) {
				case FirmwareCode.ICEMAN_MONARCH_FIRMWARE: {
					firmwareString = "Inverter";
					break;
				}
				case FirmwareCode.ICEMAN_CHARGER_FIRMWARE: {
					firmwareString = "Charger";
					break;
				}
				case FirmwareCode.ICEMAN_VELNEVIO_BIC_FIRMWARE: {
					firmwareString = "VELNEVIO Inverter";
					break;
				}
				case FirmwareCode.ICEMAN_BMS_MASTER_FIRMWARE: {
					firmwareString = "BMS Master";
					break;
				}
				case FirmwareCode.ICEMAN_SCOTTDRIVE_FIRMWARE: {
					firmwareString = "Scott Drive";
					break;
				}
				case FirmwareCode.ICEMAN_PACKMASTER_FIRMWARE: {
					firmwareString = "PackMaster";
					break;
				}
				case FirmwareCode.ICEMAN_SELCHARGER_FIRMWARE: {
					firmwareString = "SEL Charger";
					break;
				}
			}

			return firmwareString;
		}

		/// <summary>
		/// Word 0 is the connection state and word 1 the count of messages to send. Words 2 to 14
		/// are counters cast to UInt16, so a word of -1 reads 65535.
		/// </summary>
		public void UpdateTCPIPStatus(TCPIPMessageRecord StatusMessage) {
			// Copy the information to the status structure.
			TCPIPStats.ConnectionState = (ConnectionStatus)StatusMessage.Data[0];
			TCPIPStats.MessagesToSend = StatusMessage.Data[1];
			TCPIPStats.IP.Dropped = (UInt16)StatusMessage.Data[2];
			TCPIPStats.IP.Received = (UInt16)StatusMessage.Data[3];
			TCPIPStats.ARP.Dropped = (UInt16)StatusMessage.Data[4];
			TCPIPStats.ARP.Received = (UInt16)StatusMessage.Data[5];
			TCPIPStats.ARP.Transmit = (UInt16)StatusMessage.Data[6];
			TCPIPStats.ICMP.Dropped = (UInt16)StatusMessage.Data[7];
			TCPIPStats.ICMP.Received = (UInt16)StatusMessage.Data[8];
			TCPIPStats.TCP.Dropped = (UInt16)StatusMessage.Data[9];
			TCPIPStats.TCP.Received = (UInt16)StatusMessage.Data[10];
			TCPIPStats.TXError = (UInt16)StatusMessage.Data[11];
			TCPIPStats.RXError = (UInt16)StatusMessage.Data[12];
			TCPIPStats.RXDropped = (UInt16)StatusMessage.Data[13];
			TCPIPStats.RXReceived = (UInt16)StatusMessage.Data[14];
		}

		/// <summary>
		/// Same word layout as UpdateTCPIPStatus but from an RS485 record. Both write TCPIPStats,
		/// so whichever message arrives last is shown.
		/// </summary>
		public void UpdateTCPIPInformation(RS485MessageRecord StatusMessage) {
			// Copy the information to the status structure.
			TCPIPStats.ConnectionState = (ConnectionStatus)StatusMessage.Data[0];
			TCPIPStats.MessagesToSend = StatusMessage.Data[1];
			TCPIPStats.IP.Dropped = (UInt16)StatusMessage.Data[2];
			TCPIPStats.IP.Received = (UInt16)StatusMessage.Data[3];
			TCPIPStats.ARP.Dropped = (UInt16)StatusMessage.Data[4];
			TCPIPStats.ARP.Received = (UInt16)StatusMessage.Data[5];
			TCPIPStats.ARP.Transmit = (UInt16)StatusMessage.Data[6];
			TCPIPStats.ICMP.Dropped = (UInt16)StatusMessage.Data[7];
			TCPIPStats.ICMP.Received = (UInt16)StatusMessage.Data[8];
			TCPIPStats.TCP.Dropped = (UInt16)StatusMessage.Data[9];
			TCPIPStats.TCP.Received = (UInt16)StatusMessage.Data[10];
			TCPIPStats.TXError = (UInt16)StatusMessage.Data[11];
			TCPIPStats.RXError = (UInt16)StatusMessage.Data[12];
			TCPIPStats.RXDropped = (UInt16)StatusMessage.Data[13];
			TCPIPStats.RXReceived = (UInt16)StatusMessage.Data[14];
		}

		public TCPIPStatistics GetTCPIPStatistics() {
			return TCPIPStats;
		}

	}
}
