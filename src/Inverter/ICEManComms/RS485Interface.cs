using System;
using System.Threading;
using System.Collections;
using System.IO.Ports;

using Inverter.Data;
using Inverter.Timer;

// RS485 frame, the same both ways (host to node and node to host), in the order ReceiveStatus
// walks it:
//   SOF 0x3A (':'), address, command (RS485CommandType), length in 16-bit words,
//   each word high byte then low byte, LRC low byte, LRC high byte, CR 0x0D, LF 0x0A.
// LRC: the two's complement of the 16-bit sum of the bytes from the address to the last data
//   byte, LRC = (0x10000 - sum) & 0xFFFF, so those bytes plus the LRC add up to 0 modulo 0x10000.
//   SOF, CR and LF are not part of the sum. It is carried in RS485MessageRecord.CRCLo/CRCHi.
// The node answers every frame with the same command code and its own data; a frame whose LRC
// does not match is counted, dropped and answered with SEND_LRC_ERROR.

namespace Inverter.ICEManComms
{
	// Bound to DriveSettings.IsRS485Active; no delegate for it was declared elsewhere.
	public delegate bool DelegateIsRS485Active();

	public class RS485Interface
	{
		private DelegateGetSerialPortSettings GetSerialPortSettings;
		private DelegateIsRS485Active IsRS485Active;
		private DelegateLogRS485Message LogRS485Message;
		private DelegateUpdateStatusInformation UpdateStatusInformation;
		private DelegateUpdateSystemInformation UpdateSystemInformation;
		private DelegateUpdateTCPIPInformation UpdateTCPIPInformation;

		public const byte RS485_SOF = 0x3A;
		public const byte RS485_CR = 0x0D;
		public const byte RS485_LF = 0x0A;
		// Milliseconds: a reply must keep coming within ReplyTimeOut of the send or of its last
		// bytes, the node is polled every PollInterval, and a port that fails is tried again after
		// RetryPause.
		public const double ReplyTimeOut = 200.0;
		public const double PollInterval = 250.0;
		public const int RetryPause = 2000;

		public bool ShutDown;
		public byte NodeAddress;
		public SerialPort RS485Port;
		public RS485PortStatus PortStatus;
		public string PortStatusReason;
		public RS485ModeStatus ModeStatus;
		public ReceiveStatus ReceiveState;
		public RS485ErrorStatus ErrorStatus;
		public int LoopCount;
		public int RxCount;
		public int TxCount;
		public int LRCErrorCount;
		public int RxTimeOutCount;
		public TimeRecord ReplyTime;
		public TimeRecord PollTime;
		public Queue OutMessagesPending;

		private RS485MessageRecord InMessage;
		private int WordIndex;
		private ManualResetEvent CloseEvent;
		private object PortLock;

		//*****************
		// CONSTRUCTOR
		//*****************

		public RS485Interface(Object SettingsObject, Object MessDataObject,
							  Object DiagnosticObject, Object DriveObject)
		{
			OutMessagesPending = new Queue();

			DriveData TheDriveData = (DriveData) DriveObject;
			DriveSettings TheSettings = (DriveSettings) SettingsObject;
			ICEManCommsData TheMessData = (ICEManCommsData) MessDataObject;
			DiagnosticData TheDiagnosticData = (DiagnosticData) DiagnosticObject;

			GetSerialPortSettings = new DelegateGetSerialPortSettings(TheSettings.GetSerialPortSettings);
			IsRS485Active = new DelegateIsRS485Active(TheSettings.IsRS485Active);
			LogRS485Message = new DelegateLogRS485Message(TheMessData.LogRS485Message);
			UpdateStatusInformation = new DelegateUpdateStatusInformation(TheDriveData.UpdateStatusInformation);
			UpdateSystemInformation = new DelegateUpdateSystemInformation(TheDriveData.UpdateSystemInformation);
			UpdateTCPIPInformation = new DelegateUpdateTCPIPInformation(TheDiagnosticData.UpdateTCPIPInformation);

			ShutDown = false;
			NodeAddress = 128;
			PortStatus = RS485PortStatus.PORT_UNKNOWN;
			PortStatusReason = "";
			ModeStatus = RS485ModeStatus.READY_TO_TRANSMIT;
			ReceiveState = ReceiveStatus.WAITING_FOR_SOF;
			ErrorStatus = RS485ErrorStatus.NO_ERROR;
			ReplyTime = new TimeRecord(0);
			PollTime = new TimeRecord(0);
			CloseEvent = new ManualResetEvent(false);
			PortLock = new object();
		}

		//*****************************
		// THREADED OPERATION OF RS485
		//*****************************

		public void DoThread()
		{
			while (ShutDown==false)
			{
				LoopCount++;
				lock (PortLock)
				{
					if (IsRS485Active() == false)
					{
						ClosePort();
						PortStatus = RS485PortStatus.PORT_CLOSED;
						PortStatusReason = "RS485 comms off";
					}
					else if (PortStatus != RS485PortStatus.PORT_OPENED)
					{
						OpenPort();
					}
					else
					{
						try
						{
							SynchroniseRS485Interface();
						}
						catch (Exception Error)
						{
							// The port went away: drop it and open it again after the pause.
							ClosePort();
							PortStatus = RS485PortStatus.PORT_EXCEPTION;
							PortStatusReason = Error.Message;
						}
					}
				}
				// Off or failed: wait quietly before looking again; Close ends the wait at once.
				if (PortStatus != RS485PortStatus.PORT_OPENED)
					CloseEvent.WaitOne(PortStatus == RS485PortStatus.PORT_CLOSED ? 200 : RetryPause);
			}
			lock (PortLock)
			{
				ClosePort();
			}
		}

		public void Close()
		{
			// ShutDown is set before the port is closed so the loop stops.
			ShutDown = true;
			CloseEvent.Set();
			lock (PortLock)
			{
				ClosePort();
			}
		}

		private void OpenPort()
		{
			string PortName;
			int BaudRate;

			GetSerialPortSettings(out PortName, out BaudRate, ref NodeAddress);
			try
			{
				RS485Port = new SerialPort(PortName, BaudRate, Parity.None, 8, StopBits.One);
				RS485Port.Open();
			}
			catch (ArgumentException Error)
			{
				ClosePort();
				PortStatus = RS485PortStatus.PORT_INVALID;
				PortStatusReason = PortName + ": " + Error.Message;
				return;
			}
			catch (Exception Error)
			{
				ClosePort();
				PortStatus = RS485PortStatus.PORT_EXCEPTION;
				PortStatusReason = PortName + ": " + Error.Message;
				return;
			}
			PortStatus = RS485PortStatus.PORT_OPENED;
			PortStatusReason = PortName + " " + BaudRate.ToString();
			ModeStatus = RS485ModeStatus.READY_TO_TRANSMIT;
			ReceiveState = ReceiveStatus.WAITING_FOR_SOF;
		}

		private void ClosePort()
		{
			if (RS485Port != null)
			{
				try
				{
					RS485Port.Close();
				}
				catch
				{
				}
				RS485Port = null;
			}
			if (PortStatus == RS485PortStatus.PORT_OPENED)
				PortStatus = RS485PortStatus.PORT_CLOSED;
		}

		public bool IsPortOpen()
		{
			return(PortStatus == RS485PortStatus.PORT_OPENED);
		}

		public void UpdateNodeAddress(byte newAddress)
		{
			NodeAddress = newAddress;
		}

		private void SynchroniseRS485Interface()
		{
			byte[] message = new byte[256];
			int nBytes = 0;

			if (ModeStatus == RS485ModeStatus.READY_TO_TRANSMIT)
			{
				// Queued frames go first; otherwise the node is polled every PollInterval.
				Object OutObject = null;
				lock (OutMessagesPending.SyncRoot)
				{
					if (OutMessagesPending.Count > 0)
						OutObject = OutMessagesPending.Dequeue();
				}
				if (OutObject == null)
				{
					Win32Timer.GetCurrentTime(ref(PollTime));
					if (PollTime.TimeIndex - PollTime.TimeOffset < PollInterval)
					{
						Thread.Sleep(5);
						return;
					}
					Win32Timer.GetCurrentOffset(ref(PollTime));
					SendRS485Message(new RS485MessageRecord(RS485CommandType.GET_OPERATING_DATA, NodeAddress, 0));
					lock (OutMessagesPending.SyncRoot)
					{
						OutObject = OutMessagesPending.Dequeue();
					}
				}
				TransmitMessage((RS485MessageRecord)OutObject);
			}
			else
			{
				if (RS485Port.BytesToRead > 0)
					nBytes = RS485Port.Read(message, 0, Math.Min(RS485Port.BytesToRead, message.Length));
				else
					Thread.Sleep(1);
				ReceiveBytes(message, nBytes);
			}
		}

		private void TransmitMessage(RS485MessageRecord OutMessage)
		{
			int n = 0;
			byte[] MessageBuffer = new byte[8 + 2 * OutMessage.Length];

			MessageBuffer[n++] = RS485_SOF;
			MessageBuffer[n++] = OutMessage.Address;
			MessageBuffer[n++] = OutMessage.Command;
			MessageBuffer[n++] = OutMessage.Length;
			for (int i=0;i<OutMessage.Length;i++)
			{
				MessageBuffer[n++] = (byte)(OutMessage.Data[i] >> 8);
				MessageBuffer[n++] = (byte)(OutMessage.Data[i] & 0x00FF);
			}
			MessageBuffer[n++] = OutMessage.CRCLo;
			MessageBuffer[n++] = OutMessage.CRCHi;
			MessageBuffer[n++] = RS485_CR;
			MessageBuffer[n++] = RS485_LF;

			ModeStatus = RS485ModeStatus.TRANSMITTING_DATA;
			RS485Port.Write(MessageBuffer, 0, n);
			TxCount++;

			OutMessage.Direction = 0;
			Win32Timer.GetCurrentTime(ref(OutMessage.TimeIndex));
			LogRS485Message(OutMessage);

			ReceiveState = ReceiveStatus.WAITING_FOR_SOF;
			ModeStatus = RS485ModeStatus.WAITING_FOR_REPLY;
			Win32Timer.GetCurrentOffset(ref(ReplyTime));
		}

		/// <summary>
		/// Runs the received bytes (none when the port had nothing) through the receive states. A
		/// whole frame is checked, logged and handed on; a reply that stops for longer than
		/// ReplyTimeOut ends in a time-out.
		/// </summary>
		public ReceiveStatus ReceiveBytes(byte[] message, int nBytes)
		{
			if (nBytes > 0)
				Win32Timer.GetCurrentOffset(ref(ReplyTime));

			for (int i=0;i<nBytes;i++)
			{
				byte InByte = message[i];
				switch (ReceiveState)
				{
					case ReceiveStatus.WAITING_FOR_SOF:
					case ReceiveStatus.RS485_MESSAGE_READY:
					{
						if (InByte == RS485_SOF)
						{
							InMessage = new RS485MessageRecord(RS485CommandType.COMMAND_NONE, 0, 0);
							ModeStatus = RS485ModeStatus.RECEIVING_MESSAGE;
							ReceiveState = ReceiveStatus.WAITING_FOR_ADDRESS;
						}
						break;
					}
					case ReceiveStatus.WAITING_FOR_ADDRESS:
					{
						InMessage.Address = InByte;
						ReceiveState = ReceiveStatus.WAITING_FOR_COMMAND;
						break;
					}
					case ReceiveStatus.WAITING_FOR_COMMAND:
					{
						InMessage.Command = InByte;
						ReceiveState = ReceiveStatus.WAITING_FOR_LENGTH;
						break;
					}
					case ReceiveStatus.WAITING_FOR_LENGTH:
					{
						InMessage.Length = InByte;
						InMessage.Data = new short[InByte];
						WordIndex = 0;
						ReceiveState = (InByte > 0) ? ReceiveStatus.WAITING_FOR_HI_BYTE : ReceiveStatus.WAITING_FOR_CRC_LO;
						break;
					}
					case ReceiveStatus.WAITING_FOR_HI_BYTE:
					{
						InMessage.Data[WordIndex] = (short)(InByte << 8);
						ReceiveState = ReceiveStatus.WAITING_FOR_LO_BYTE;
						break;
					}
					case ReceiveStatus.WAITING_FOR_LO_BYTE:
					{
						InMessage.Data[WordIndex] = (short)((InMessage.Data[WordIndex] & 0xFF00) | InByte);
						WordIndex++;
						ReceiveState = (WordIndex < InMessage.Length) ? ReceiveStatus.WAITING_FOR_HI_BYTE : ReceiveStatus.WAITING_FOR_CRC_LO;
						break;
					}
					case ReceiveStatus.WAITING_FOR_CRC_LO:
					{
						InMessage.CRCLo = InByte;
						ReceiveState = ReceiveStatus.WAITING_FOR_CRC_HI;
						break;
					}
					case ReceiveStatus.WAITING_FOR_CRC_HI:
					{
						InMessage.CRCHi = InByte;
						ReceiveState = ReceiveStatus.WAITING_FOR_CR;
						break;
					}
					case ReceiveStatus.WAITING_FOR_CR:
					{
						// A frame without its CR LF is dropped; the search for SOF starts again.
						ReceiveState = (InByte == RS485_CR) ? ReceiveStatus.WAITING_FOR_LF : ReceiveStatus.WAITING_FOR_SOF;
						break;
					}
					case ReceiveStatus.WAITING_FOR_LF:
					{
						if (InByte == RS485_LF)
						{
							ReceiveState = ReceiveStatus.RS485_MESSAGE_READY;
							ProcessMessage();
						}
						else
						{
							ReceiveState = ReceiveStatus.WAITING_FOR_SOF;
						}
						break;
					}
				}
			}

			if (ModeStatus == RS485ModeStatus.WAITING_FOR_REPLY || ModeStatus == RS485ModeStatus.RECEIVING_MESSAGE)
			{
				Win32Timer.GetCurrentTime(ref(ReplyTime));
				if (ReplyTime.TimeIndex - ReplyTime.TimeOffset > ReplyTimeOut)
				{
					RxTimeOutCount++;
					ErrorStatus = RS485ErrorStatus.TIMEOUT_ERROR;
					ReceiveState = ReceiveStatus.WAITING_FOR_SOF;
					ModeStatus = RS485ModeStatus.READY_TO_TRANSMIT;
				}
			}
			return(ReceiveState);
		}

		private void ProcessMessage()
		{
			ModeStatus = RS485ModeStatus.READY_TO_TRANSMIT;
			if (GetLRC(InMessage) != InMessage.CRCLo + (InMessage.CRCHi << 8))
			{
				LRCErrorCount++;
				SendRS485Message(new RS485MessageRecord(RS485CommandType.SEND_LRC_ERROR, NodeAddress, 0));
				return;
			}
			RxCount++;
			ErrorStatus = RS485ErrorStatus.NO_ERROR;

			InMessage.Direction = 1;
			Win32Timer.GetCurrentTime(ref(InMessage.TimeIndex));
			LogRS485Message(InMessage);

			// Other replies (set points, operating mode, reset) are only logged.
			switch ((RS485CommandType)InMessage.Command)
			{
				case(RS485CommandType.GET_OPERATING_DATA):
				{
					UpdateStatusInformation(InMessage);
					break;
				}
				case(RS485CommandType.GET_HARDWARE_STATUS):
				{
					UpdateSystemInformation(InMessage);
					break;
				}
				case(RS485CommandType.GET_TCPIP_STATUS):
				{
					UpdateTCPIPInformation(InMessage);
					break;
				}
				default:
				{
					break;
				}
			}
		}

		/// <summary>
		/// The two's complement of the 16-bit sum of address, command, length and data bytes.
		/// </summary>
		public static int GetLRC(RS485MessageRecord Message)
		{
			int Sum = Message.Address + Message.Command + Message.Length;
			for (int i=0;i<Message.Length;i++)
			{
				Sum += ((Message.Data[i] >> 8) & 0x00FF) + (Message.Data[i] & 0x00FF);
			}
			return((0x10000 - Sum) & 0xFFFF);
		}

		public void SendRS485Message(RS485MessageRecord RS485Message)
		{
			int LRC = GetLRC(RS485Message);
			RS485Message.CRCLo = (byte)(LRC & 0x00FF);
			RS485Message.CRCHi = (byte)(LRC >> 8);

			// Only queued here; DoThread sends one frame per exchange while the port is open.
			lock (OutMessagesPending.SyncRoot)
			{
				OutMessagesPending.Enqueue(RS485Message);
			}
		}

		public void SendResetErrorMessage()
		{
			SendRS485Message(new RS485MessageRecord(RS485CommandType.RESET_ERROR, NodeAddress, 0));
		}

		public void SendTCPIPStatusRequest()
		{
			// Diagnostics asks every 500 ms while TCP/IP is down: keep at most one waiting.
			lock (OutMessagesPending.SyncRoot)
			{
				foreach (RS485MessageRecord Waiting in OutMessagesPending)
				{
					if (Waiting.Command == (byte)RS485CommandType.GET_TCPIP_STATUS)
						return;
				}
				SendRS485Message(new RS485MessageRecord(RS485CommandType.GET_TCPIP_STATUS, NodeAddress, 0));
			}
		}

		public string[] GetRS485State()
		{
			// The order Diagnostics.UpdateRS485Information reads them.
			string[] StateString = new string[8];

			StateString[0] = PortStatus.ToString();
			if (PortStatusReason != "")
				StateString[0] += " - " + PortStatusReason;
			StateString[1] = ModeStatus.ToString();
			StateString[2] = ReceiveState.ToString();
			StateString[3] = LoopCount.ToString();
			StateString[4] = RxCount.ToString();
			StateString[5] = TxCount.ToString();
			StateString[6] = LRCErrorCount.ToString();
			StateString[7] = RxTimeOutCount.ToString();

			return(StateString);
		}
	}
}
