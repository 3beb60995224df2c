using System;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Windows.Forms;

using Inverter.Data;
using Inverter.Timer;

namespace Inverter.ICEManComms
{
	public class ICEManInterface
	{
		private DelegateGetTCPIPAddress GetTCPIPAddress;
		private DelegateLogTCPIPMessage LogTCPIPMessage;
		private DelegateUpdateTestValues UpdateTestValues;
		private DelegateProcessScopeData ProcessScopeData;
		private DelegateUpdateErrorStatus UpdateErrorStatus;
		private DelegateUpdateTCPIPStatus UpdateTCPIPStatus;
		private DelegateUpdateICEManStatus UpdateICEManStatus;
		private DelegateUpdateCellStatus UpdateCellStatus;
		private DelegateUpdatePumpStatus UpdatePumpStatus;
		private DelegateUpdateBoardStatus UpdateBoardStatus;
		private DelegateUpdateBiasGainData UpdateBiasGainData;
		private DelegateUpdatePackMasterStatus UpdatePackMasterStatus;
		private DelegateUpdatePackMasterGainData UpdatePackMasterGainData;
		private DelegateUpdatePackMasterSettings UpdatePackMasterSettings;
		private DelegateUpdateEEPROMData UpdateEEPROMData;
		private DelegateUpdateEEPROMStatus UpdateEEPROMStatus;
		private DelegateUpdateDriveSettings UpdateDriveSettings;
		private DelegateUpdateDriveCalibration UpdateDriveCalibration;
		private DelegateUpdateDriveConfiguration UpdateDriveConfiguration;
		private DelegateUpdateDriveInformation UpdateDriveInformation;
		private DelegateUpdateHallSensorAngles UpdateHallSensorAngles;
		private DelegateUpdateChargerStatus UpdateChargerStatus;
		private DelegateUpdateChargerSettings UpdateChargerSettings;
		private DelegateUpdateChargerCalibration UpdateChargerCalibration;

        public bool ShutDown;
		public bool TCPIPActive;
		public int ICEManPortID;
		public IPAddress ICEManIPAddress;
		public TcpClient ICEManClient;
		public NetworkStream ICEManStream;
		public TimeRecord LastRXTime;
		public ERROR_STATUS ErrorStatus;
		/// <summary>
		/// TCPIPStatus and connectDone are static, so every instance shares one connection state.
		/// </summary>
		public static TCPIP_STATUS TCPIPStatus;
		public static ManualResetEvent connectDone;
		public Queue OutMessagesPending;
		/// <summary>
		/// The receive buffer keeps its bytes between reads: the first RXKeptBytes of it are the
		/// start of a frame whose rest is still to come, and the next read appends after them.
		/// </summary>
		public byte[] RXBuffer;
		public int RXKeptBytes;

		//*****************
		// CONSTRUCTOR
		//*****************

		public ICEManInterface(Object SettingsObject, Object MessDataObject,
							   Object DiagnosticObject, Object ChargerObject,
							   Object DriveObject, Object ScopeObject,
							   Object PackMasterObject, Object FirmwareObject)
		{
			OutMessagesPending = new Queue();
			RXBuffer = new byte[2048];

			// Each object must be the matching data type, otherwise the cast throws
			// InvalidCastException before any delegate is bound.
			ScopeData TheScopeData = (ScopeData) ScopeObject;
			DriveData TheDriveData = (DriveData) DriveObject;
			PackMasterData ThePackMasterData = (PackMasterData)PackMasterObject;
			ChargerData TheChargerData = (ChargerData) ChargerObject;

			DriveSettings TheSettings = (DriveSettings) SettingsObject;
			FirmwareData theFirmwareData = (FirmwareData) FirmwareObject;

			ICEManCommsData TheMessData = (ICEManCommsData) MessDataObject;
			DiagnosticData TheDiagnosticData = (DiagnosticData) DiagnosticObject;

			GetTCPIPAddress = new DelegateGetTCPIPAddress(TheSettings.GetTCPIPAddress);
			LogTCPIPMessage = new DelegateLogTCPIPMessage(TheMessData.LogTCPIPMessage);
			UpdateTestValues = new DelegateUpdateTestValues(TheDriveData.UpdateTestValues);
			ProcessScopeData = new DelegateProcessScopeData(TheScopeData.ProcessScopeData);
			UpdateErrorStatus = new DelegateUpdateErrorStatus(TheDiagnosticData.UpdateErrorStatus);
			UpdateTCPIPStatus = new DelegateUpdateTCPIPStatus(TheDiagnosticData.UpdateTCPIPStatus);
			UpdateICEManStatus = new DelegateUpdateICEManStatus(TheDiagnosticData.UpdateICEManStatus);
			UpdateCellStatus = new DelegateUpdateCellStatus(ThePackMasterData.UpdateCellStatus);
			UpdatePumpStatus = new DelegateUpdatePumpStatus(ThePackMasterData.UpdatePumpStatus);
			UpdateBoardStatus = new DelegateUpdateBoardStatus(ThePackMasterData.UpdateBoardStatus);
			UpdateBiasGainData = new DelegateUpdateBiasGainData(ThePackMasterData.UpdateBiasGainData);
			UpdatePackMasterStatus = new DelegateUpdatePackMasterStatus(ThePackMasterData.UpdatePackMasterStatus);
			UpdatePackMasterGainData = new DelegateUpdatePackMasterGainData(ThePackMasterData.UpdatePackMasterGainData);
			UpdatePackMasterSettings = new DelegateUpdatePackMasterSettings(ThePackMasterData.UpdatePackMasterSettings);
			UpdateEEPROMData = new DelegateUpdateEEPROMData(theFirmwareData.UpdateEEPROMData);
			UpdateEEPROMStatus = new DelegateUpdateEEPROMStatus(theFirmwareData.UpdateEEPROMStatus);
			UpdateDriveSettings = new DelegateUpdateDriveSettings(TheSettings.UpdateDriveSettings);
			UpdateDriveCalibration = new DelegateUpdateDriveCalibration(TheSettings.UpdateDriveCalibration);
			UpdateDriveConfiguration = new DelegateUpdateDriveConfiguration(TheSettings.UpdateDriveConfiguration);
			UpdateDriveInformation = new DelegateUpdateDriveInformation(TheDriveData.UpdateDriveInformation);
			UpdateHallSensorAngles = new DelegateUpdateHallSensorAngles(TheDriveData.UpdateHallSensorAngles);
			UpdateChargerStatus = new DelegateUpdateChargerStatus(TheChargerData.UpdateChargerStatus);
			UpdateChargerSettings = new DelegateUpdateChargerSettings(TheChargerData.UpdateChargerSettings);
			UpdateChargerCalibration = new DelegateUpdateChargerCalibration(TheChargerData.UpdateChargerCalibration);

			ShutDown = false;
			TCPIPActive = false;

			// This is the default board address. ConnectToICEManBoard replaces it from the
			// settings before every connect attempt.
			byte[] ByteArray = new byte[4]{10,1,1,100}; // ICE-Man 2.0 (LAN)
			LastRXTime = new TimeRecord(0);

			ICEManPortID = 14139;      // INVIEW	
			ICEManClient = new System.Net.Sockets.TcpClient();
			ICEManIPAddress = new System.Net.IPAddress(ByteArray);

			TCPIPStatus = TCPIP_STATUS.StatusUnknown;
			connectDone = new ManualResetEvent(false);
			ErrorStatus = ERROR_STATUS.NO_ERROR;
		}

		//**************
		// DESTRUCTOR
		//**************

		~ICEManInterface()
		{

		}

		public TCPIP_STATUS GetTCPIPStatus()
		{
			return(TCPIPStatus);
		}

		//*****************************
		// THREADED OPERATION OF ICEMAN
		//*****************************

		public void DoThread()
		{
			// The loop runs until Close sets ShutDown. StreamReady polls with only a yield, while
			// other states fall through to the connect or sleep branches. A failed link goes back to
			// StatusUnknown, and a failed connect is tried again after each sleep.
			while (ShutDown==false)
			{
				if (TCPIPStatus == TCPIP_STATUS.StreamReady)
				{
					if ( SynchroniseICEManInterface() != ERROR_STATUS.NO_ERROR)
					{
						HandleTCPIPError();
					}
					Thread.Sleep(0);
				}
				else if (TCPIPStatus == TCPIP_STATUS.StatusUnknown)
				{
					// A failed connect sets the status to BeginConnect, which the sleep branch retries.
					ConnectToICEManBoard();
				}
				else if (TCPIPStatus == TCPIP_STATUS.BoardNotFound)
				{
					// Do Nothing in This Version
				}
				else // patch for GUI startup faults
				{
					Thread.Sleep(200);
					if (TCPIPStatus == TCPIP_STATUS.BeginConnect)
						ConnectToICEManBoard();
				}
			}
		}

		public void Close()
		{
			// ShutDown is set before the stream is closed so the polling loop stops; the pause
			// lets the loop see it and leave SynchroniseICEManInterface before the stream goes.
			ShutDown = true;
            System.Threading.Thread.Sleep(100);
			if (ICEManStream != null)
				ICEManStream.Close();
			ICEManClient.Close();
			TCPIPStatus = TCPIP_STATUS.ConnectionClosed;
		}

		public void SendEchoMessage(TCPIPMessageRecord InMessage)
		{
			// This expects at least one data word. A reply goes out only for counts up to 30, so
			// the exchange stops after that. For example, 5 is answered with 6 and 249.
			int n = InMessage.Data[0] + 1;
			if (InMessage.Data[0]<=30)
			{
				TCPIPMessageRecord OutMessage = new TCPIPMessageRecord(TCPIPMessageType.ECHO_MESSAGE,2);
				OutMessage.Data[0] = (short) n;
				OutMessage.Data[1] = (short) (255 - n);
				SendICEManMessage(OutMessage);
			}
		}

		public void SendRequestMessage(RequestDataType RequestType, BMSDataType DataType)
		{
			TCPIPMessageRecord OutMessage = new TCPIPMessageRecord(TCPIPMessageType.REQUEST_INFORMATION,2);
			OutMessage.Data[0] = (short)RequestType;
			OutMessage.Data[1] = (short)DataType;
			SendICEManMessage(OutMessage);
		}

		public void SendUserCommandMessage(UserCommandType UserCommand)
		{
			TCPIPMessageRecord OutMessage = new TCPIPMessageRecord(TCPIPMessageType.SEND_USER_COMMAND,2);
			OutMessage.Data[0] = (short) UserCommand;
			OutMessage.Data[1] = 0;
			SendICEManMessage(OutMessage);
		}

		public void SendICEManMessage(TCPIPMessageRecord OutMessage)
		{
			int n,TotalMessageLength;
			
			n=4;
			// Frames are big-endian: a 4-byte header of type and length, where length counts
			// 16-bit words, then the words. A 2-word message is 4 + 2*2 = 8 bytes.
			TotalMessageLength = 4 + 2 * OutMessage.Length;
			byte[] MessageBuffer = new byte[TotalMessageLength];

			MessageBuffer[0] = (byte)(OutMessage.Type >> 8);
			MessageBuffer[1] = (byte)(OutMessage.Type & 0x00FF);
			MessageBuffer[2] = (byte)(OutMessage.Length >> 8);
			MessageBuffer[3] = (byte)(OutMessage.Length & 0x00FF);
			for (int i=0;i<OutMessage.Length;i++)
			{	
				MessageBuffer[n++] = (byte)(OutMessage.Data[i] >> 8);
				MessageBuffer[n++] = (byte)(OutMessage.Data[i] & 0x00FF);
			}

			OutMessage.Direction = 0;
			// The frame is only queued here. SynchroniseICEManInterface writes at most one queued
			// frame per call, and only while TCPIPActive is true.
			OutMessagesPending.Enqueue(MessageBuffer);
		}

		public TCPIPMessageRecord AssembleMessage(ref byte[] message, ref int nBytes,TimeRecord TimeSpan,short Direction)
		{
			int n;
			string s;
			TCPIPMessageRecord RX;
			RX = new TCPIPMessageRecord();

			// This is the largest length in words that the received bytes can hold. For 12 bytes
			// it is 12/2 - 2 = 4 words.
			long MaxLength = (nBytes/2) - 2;

			// Casting to short makes header values above 0x7FFF negative, so the range checks
			// below reject them.
			RX.Type = (short) ((message[0]<<8) + message[1]);
			RX.Length = (short) ((message[2]<<8) + message[3]);

			// A frame whose header or words are still to come (split across two reads) is kept at
			// the front of the buffer for SynchroniseICEManInterface to complete with its next read.
			if (nBytes<4 || (RX.Length>MaxLength && RX.Length<=256))
			{
				RXKeptBytes = nBytes;
				RX.Type = (short) TCPIPMessageType.MESSAGE_TYPE_UNKNOWN;
				nBytes = 0;
				return (RX);
			}
			else if (RX.Type<0 || RX.Type>256)
			{
				s = "Type="+ RX.Type.ToString("d");
				MessageBox.Show(s,"Bad Message Type");
				// MESSAGE_TYPE_UNKNOWN marks a rejected frame. Setting nBytes to 0 drops everything
				// else in the buffer.
				RX.Type = (short) TCPIPMessageType.MESSAGE_TYPE_UNKNOWN;
				nBytes = 0;
				return (RX);
			}
			else if (RX.Length<0 || RX.Length>256)
			{
				s = "Length="+ RX.Length.ToString("d");
				MessageBox.Show(s,"Bad Message Length");
				RX.Type = (short) TCPIPMessageType.MESSAGE_TYPE_UNKNOWN;
				nBytes = 0;
				return (RX);
			}

			RX.Data = new short[RX.Length];
			n = 4;
			for(int i=0;i<RX.Length;i++)
			{
				try
				{
					// The cast restores the sign of each word. For -2 the bytes are 0xFF,0xFE,
					// which give 65534, and (short)65534 is -2.
					RX.Data[i] = (short) ((message[n]<<8) + message[n+1]);
				}
				catch
				{
					s = "Array Over Run Error: Index="+ i.ToString("d");
					MessageBox.Show(s,"Assemble Message");
					RX.Type = (short) TCPIPMessageType.MESSAGE_TYPE_UNKNOWN;
					nBytes = 0;
					return (RX);
				}
				n = n + 2;
			}

			// Handle the Retention of ICE-Man Messages in buffer
	
			short LeftBytes = (short)(nBytes-(4 + 2*RX.Length));

			// The unread bytes after this frame move to the front so the caller's loop can
			// assemble the next frame, or keep it for the next read when it is not all here yet.
			if (LeftBytes>0)
			{
				nBytes = LeftBytes;
				for (int i=0;i<LeftBytes;i++)
				{
					message[i] = message[n++];
				}
			}
			else
			{
				nBytes = 0;
			}
			
			// Direction is 0 for a logged outgoing frame and 1 for a received one.
			RX.Direction = Direction;
			RX.TimeSpan = TimeSpan;
			Win32Timer.GetCurrentTime(ref(RX.TimeIndex));
			LogTCPIPMessage(RX);
			return(RX); 
		}

		public void ProcessMessage(TCPIPMessageRecord InMessage)
		{
			// Types with no case, including the flash messages, are accepted and ignored.
			TCPIPMessageType Type = (TCPIPMessageType) InMessage.Type;
			switch(Type)
			{
				case(TCPIPMessageType.ECHO_MESSAGE):
				{
					SendEchoMessage(InMessage);
					break;
				}
				case(TCPIPMessageType.TEST_MESSAGE):
				{
					UpdateTestValues(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_SCOPE_DATA):
				{
					ProcessScopeData(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_ERROR_STATUS):
				{
					UpdateErrorStatus(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_TCPIP_STATUS):
				{
					UpdateTCPIPStatus(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_ICEMAN_STATUS):
				{
					UpdateICEManStatus(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_CHARGER_STATUS):
				{
					UpdateChargerStatus(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_CHARGER_SETTINGS):
				{
					UpdateChargerSettings(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_CHARGER_CALIBRATION):
				{
					UpdateChargerCalibration(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_PACKMASTER_STATUS):
				{
					UpdatePackMasterStatus(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_PACKMASTER_SETTINGS):
				{
					UpdatePackMasterSettings(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_PACKMASTER_CALIBRATION):
				{
					UpdatePackMasterGainData(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_BMS_BOARD_DATA):
				{
					UpdateBoardStatus(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_BMS_CELL_DATA):
				{
					UpdateCellStatus(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_BMS_PUMP_DATA):
				{
					UpdatePumpStatus(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_BMS_GAIN_DATA):
				{
					UpdateBiasGainData(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_DRIVE_STATUS):
				{
					UpdateDriveInformation(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_DRIVE_SETTINGS):
				{
					UpdateDriveSettings(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_DRIVE_CALIBRATION):
				{
					UpdateDriveCalibration(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_DRIVE_CONFIGURATION):
				{
					UpdateDriveConfiguration(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_HALLSENSOR_ANGLES):
				{
					UpdateHallSensorAngles(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_EEPROM_DATA):
				{
					UpdateEEPROMData(InMessage);
					break;
				}
				case(TCPIPMessageType.SEND_EEPROM_STATUS):
				{
					UpdateEEPROMStatus(InMessage);
					break;
				}
				case(TCPIPMessageType.READ_FLASH_DATA):
				{
					break;
				}
				case(TCPIPMessageType.SEND_FLASH_STATUS_INFO):
				{
					break;
				}
				case(TCPIPMessageType.SEND_FLASH_ERROR_STATUS):
				{
					break;
				}
                default:
                {
                    break;
                }
			}
		}
	
		public string[] GetTCPIPInformation()
		{
			// Only the first three entries are filled. Entries 3 to 5 are null.
			string[] InfoString = new string[6];

			InfoString[0] =TCPIPStatus.ToString();
			InfoString[1] = ICEManPortID.ToString(); 
			InfoString[2] =  ICEManIPAddress.ToString(); 

			return(InfoString);
		}
	
		public ERROR_STATUS SynchroniseICEManInterface()
		{
			int nBytes=0;
			string ErrorString;
			byte[] message = RXBuffer;
			byte[] outmessage = new byte[1024];

			// Reset ICEManActive to false if LastRXTime is
			// greater than 2 seconds old

			Win32Timer.GetCurrentTime(ref(LastRXTime));
			// Seconds is checked right after the current time is read into LastRXTime. The receive
			// loop re-marks LastRXTime with GetCurrentOffset on every received frame.
			if ( LastRXTime.Seconds > 2)
			{
				TCPIPActive = false;
			}

			// Send the Next Pending Message
			TimeRecord TimeSpan;
			TimeSpan = new TimeRecord(0);

			// TCPIPActive is only set when data arrives. Queued messages therefore wait until the
			// board has sent something within the last 2 seconds.
			if (TCPIPActive && OutMessagesPending.Count>0)
			{
				outmessage = (byte[])OutMessagesPending.Dequeue();
				nBytes = outmessage.Length;
				Win32Timer.GetCurrentOffset(ref(TimeSpan));
				try
				{
					ICEManStream.Write(outmessage,0,nBytes);
				}
				catch
				{
					// A timed-out or dropped write leaves the link unusable; DoThread connects again.
					return(ERROR_STATUS.BOARD_NOT_FOUND);
				}
				Win32Timer.GetCurrentTime(ref(TimeSpan));
				// The bytes just written are parsed again only so the outgoing frame gets logged.
				// A single frame leaves nBytes at 0.
				TCPIPMessageRecord OutMessage = AssembleMessage(ref outmessage,ref nBytes,TimeSpan,0);
				if (ErrorStatus != ERROR_STATUS.NO_ERROR)
				{
					ErrorString = "TCP/IP Error" + ((int) ErrorStatus).ToString("d");
					MessageBox.Show(ErrorString,"DSP Write Error");
				}
			}

			// Do ICE-Man Handling Thing
			if (TCPIPStatus == TCPIP_STATUS.StreamReady)
			{
				Win32Timer.GetCurrentOffset(ref(TimeSpan));

				// The socket is readable when data has come or when the board has closed the link.
				if (ICEManClient.Client.Poll(0,SelectMode.SelectRead))
				{
					try
					{
						nBytes = ICEManStream.Read(message,RXKeptBytes,2048-RXKeptBytes);
					}
					catch
					{
						ErrorString = "There Was a problem reading from the Network Stream.\n";
						MessageBox.Show(ErrorString,"ICEMan Read Error");
						return(ERROR_STATUS.BOARD_NOT_FOUND);
					}
					// No bytes from a readable socket: the board closed the link.
					if (nBytes==0)
						return(ERROR_STATUS.BOARD_NOT_FOUND);
					nBytes = nBytes + RXKeptBytes;
					RXKeptBytes = 0;
					Win32Timer.GetCurrentTime(ref(TimeSpan));
					// A single read can hold several frames. Each pass consumes one frame and
					// lowers nBytes until the buffer is empty, kept or rejected.
					while(nBytes>0)
					{
						TCPIPActive=true;
						Win32Timer.GetCurrentOffset(ref(LastRXTime));
						TCPIPMessageRecord TCPIPMessage = AssembleMessage(ref message,ref nBytes,TimeSpan,1);
						ProcessMessage(TCPIPMessage);
					}
				}
			}
			return(ERROR_STATUS.NO_ERROR);
		}

		public void HandleTCPIPError()
		{
			// The link failed: close it and let DoThread connect again with a new client.
			ICEManStream.Close();
			ICEManClient.Close();
			ICEManClient = new System.Net.Sockets.TcpClient();
			RXKeptBytes = 0;
			TCPIPStatus = TCPIP_STATUS.StatusUnknown;
		}
		
		public bool GetTCPIPState()
		{
			return(TCPIPActive);
		}

		public void ConnectToICEManBoard()
		{
			// Get the current value of the TCPIP Address
			GetTCPIPAddress(ref ICEManIPAddress);

			string ErrorString;
			
			try
			{
				ICEManClient.Connect(ICEManIPAddress,ICEManPortID);
			}
			catch (Exception ConnectError)
			{
				// Only the first failure is shown; DoThread retries quietly while it stays BeginConnect.
				bool Retrying = (TCPIPStatus == TCPIP_STATUS.BeginConnect);
				TCPIPStatus = TCPIP_STATUS.BeginConnect;

                // The code is the caught SocketException's; any other exception takes the last
                // Win32 error code.
                SocketException SExcep = ConnectError as SocketException ?? new SocketException();

				ErrorString = "Connect Error: " + SExcep.ErrorCode.ToString("d");
				ErrorString = ErrorString + "\nIP Address: " + ICEManIPAddress.ToString();
				if (Retrying == false)
					MessageBox.Show(ErrorString,"ICEMan Connect Error");
				return;
			}
		
			TCPIPStatus = TCPIP_STATUS.EndConnect;

			ICEManClient.NoDelay = true;
			// Send and receive timeouts are in milliseconds. Sends give up after 10 ms, and reads
			// give up after 2 s.
			ICEManClient.SendTimeout = 10;
			ICEManClient.ReceiveTimeout = 2000;
			ICEManClient.SendBufferSize = 1024;
	
			try
			{
				ICEManStream = ICEManClient.GetStream();
			}
			catch
			{
				ErrorString = "Problem with GetStream.\n";

				MessageBox.Show(ErrorString,"ICEMan Stream Error");
			}
			
			TCPIPStatus = TCPIP_STATUS.StreamReady;
		}
	}
}
