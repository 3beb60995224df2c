/*
 * Feeds hand-built node frames into MainScreen's RS485Interface through ReceiveBytes. It checks
 * what reaches DriveData, the shared message log, the interface's state strings and its outgoing
 * queue. NodeFrame builds each frame with a correct check, or one shifted by LRCChange. Other
 * tests let the reply timeout run out, wait for the missing port to be reported, or press
 * Acknowledge Error in Diagnostics when TCPIPActive has not been forced true.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Inverter.Data;
using Inverter.ICEManComms;
using Xunit;

namespace Inverter.Tests
{
	/// <summary>
	/// The RS485 link through MainScreen's own RS485Interface. No ./COM1 exists beside the test host,
	/// so the RS485 thread keeps retrying the port and the bytes are fed as the port would return them.
	/// </summary>
	public class RS485Tests
	{
		/// <summary>One node frame: ':' address command length, words high-low, LRC low-high, CR LF.</summary>
		static byte[] NodeFrame(RS485CommandType Command, int LRCChange, params short[] Words)
		{
			// 0x3A is the ':' start byte and 128 is the node address.
			List<byte> Bytes = new List<byte> { 0x3A, 128, (byte)Command, (byte)Words.Length };
			foreach (short Word in Words)
			{
				Bytes.Add((byte)(Word >> 8));
				Bytes.Add((byte)Word);
			}
			int Sum = 0;
			for (int i = 1; i < Bytes.Count; i++)
				Sum += Bytes[i];
			// The check is the 16-bit two's complement of the sum of every byte after the start
			// byte, so sum plus check is 0 modulo 0x10000. For example, a sum of 300 gives 65236
			// (0xFED4). A non-zero LRCChange makes the check wrong by that amount.
			int LRC = (0x10000 - Sum + LRCChange) & 0xFFFF;
			Bytes.AddRange(new byte[] { (byte)LRC, (byte)(LRC >> 8), 0x0D, 0x0A });
			return Bytes.ToArray();
		}

		[Fact]
		public void OperatingDataReplyReachesDriveDataAndLog()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				RS485Interface RS485 = ProgramRig.Get<RS485Interface>(Screen, "RS485Handle");
				DriveData Drive = ProgramRig.Get<DriveData>(Screen, "driveData");
				ICEManCommsData Log = ProgramRig.Get<ICEManCommsData>(Screen, "messageData");
				byte[] Bytes = NodeFrame(RS485CommandType.GET_OPERATING_DATA, 0,
					(short)DriveSystemStatus.SYSTEM_CHECK, (short)ErrorStatus.DC_LINK_OVER_VOLTAGE, -2);

				// The log entry takes the reply's name, Send Operating Data, with direction 1 and
				// the three words. State[4] reads 1 after this good frame and stays 0 in the
				// failing tests below.
				RS485.ReceiveBytes(Bytes, Bytes.Length);

				Assert.Equal(DriveSystemStatus.SYSTEM_CHECK, Drive.ProgramMode);
				Assert.Equal(ErrorStatus.DC_LINK_OVER_VOLTAGE, Drive.ErrorState);
				RS485MessageRecord Logged = Log.GetRS485Message(0);
				Assert.Equal(1, Logged.Direction);
				Assert.Equal("Send Operating Data", Logged.TypeString);
				Assert.Equal(new short[] { 1, 7, -2 }, Logged.Data);
				Assert.Equal("1", RS485.GetRS485State()[4]);
			}
		}

		[Fact]
		public void WrongCheckCountsLRCErrorAndChangesNothing()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				RS485Interface RS485 = ProgramRig.Get<RS485Interface>(Screen, "RS485Handle");
				DriveData Drive = ProgramRig.Get<DriveData>(Screen, "driveData");
				ICEManCommsData Log = ProgramRig.Get<ICEManCommsData>(Screen, "messageData");
				// A check that is one off sets State[6] to 1, leaves DriveData and the RS485 log
				// untouched, and queues a SEND_LRC_ERROR record to go out.
				byte[] Bytes = NodeFrame(RS485CommandType.GET_OPERATING_DATA, 1,
					(short)DriveSystemStatus.SYSTEM_CHECK, (short)ErrorStatus.DC_LINK_OVER_VOLTAGE);

				RS485.ReceiveBytes(Bytes, Bytes.Length);

				string[] State = RS485.GetRS485State();
				Assert.Equal("1", State[6]);
				Assert.Equal("0", State[4]);
				Assert.Equal(DriveSystemStatus.DRIVE_OFFLINE, Drive.ProgramMode);
				Assert.Empty(Log.RS485MessageQueue);
				Assert.Equal((byte)RS485CommandType.SEND_LRC_ERROR, ((RS485MessageRecord)RS485.OutMessagesPending.Peek()).Command);
			}
		}

		[Fact]
		public void FrameCutShortEndsInTimeOut()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				RS485Interface RS485 = ProgramRig.Get<RS485Interface>(Screen, "RS485Handle");
				byte[] Bytes = NodeFrame(RS485CommandType.GET_OPERATING_DATA, 0, 1, 0);

				// Only 7 bytes are given: the header, the first word and the high byte of the
				// second. The receiver therefore waits for a low byte.
				Assert.Equal(ReceiveStatus.WAITING_FOR_LO_BYTE, RS485.ReceiveBytes(Bytes, 7));
				// After ReplyTimeOut plus 100 ms, an empty call returns the receiver to waiting
				// for a start byte. State[1] then reads READY_TO_TRANSMIT and State[7] reads 1.
				Thread.Sleep((int)RS485Interface.ReplyTimeOut + 100);
				Assert.Equal(ReceiveStatus.WAITING_FOR_SOF, RS485.ReceiveBytes(new byte[0], 0));

				string[] State = RS485.GetRS485State();
				Assert.Equal("READY_TO_TRANSMIT", State[1]);
				Assert.Equal("1", State[7]);
				Assert.Equal("0", State[4]);
			}
		}

		[Fact]
		public void NoPortStaysQuietAndSaysWhy()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				RS485Interface RS485 = ProgramRig.Get<RS485Interface>(Screen, "RS485Handle");
				// The pause gives the RS485 thread time to try the port before State[0] is read.
				Thread.Sleep(300);

				Assert.StartsWith("PORT_EXCEPTION - COM1: ", RS485.GetRS485State()[0]);
				Assert.False(RS485.IsPortOpen());
			}
		}

		[Fact]
		public void AcknowledgeErrorWithTCPIPDownQueuesResetError()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				RS485Interface RS485 = ProgramRig.Get<RS485Interface>(Screen, "RS485Handle");
				using (Diagnostics Form = new Diagnostics(ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle"),
					ProgramRig.Get<ICEManCommsData>(Screen, "messageData"), ProgramRig.Get<DiagnosticData>(Screen, "diagnosticData"),
					ProgramRig.Get<DriveSettings>(Screen, "driveSettings"), RS485))
				{
					Form.Show();
					// The screen is fresh and TCPIPActive is not forced true, so the click is
					// expected to queue RESET_ERROR on RS485. Its check bytes are expected to
					// equal GetLRC, low byte in CRCLo and high byte in CRCHi.
					ProgramRig.Find<Button>(Form, "AcknowledgeError").PerformClick();
					ProgramRig.Find<Button>(Form, "CloseButton").PerformClick();

					RS485MessageRecord Queued = (RS485MessageRecord)RS485.OutMessagesPending.Dequeue();
					Assert.Equal((byte)RS485CommandType.RESET_ERROR, Queued.Command);
					Assert.Equal(RS485Interface.GetLRC(Queued), Queued.CRCLo + (Queued.CRCHi << 8));
				}
			}
		}
	}
}
