/*
 * Exercises the Diagnostics form against a MainScreen built by ProgramRig. Frames go through the
 * screen's own ICEManInterface, either as received with ProgramRig.Receive or as sent with
 * LogSent. The form's timer callback is then run directly through Tick, so its list and text boxes
 * refresh at a known point. The form shares the screen's comms objects, message log, diagnostic
 * data and settings, read from its fields by name. The last tests also check the log files and the
 * message log those same objects fill.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Inverter.Data;
using Inverter.ICEManComms;
using Inverter.Timer;
using Xunit;

namespace Inverter.Tests
{
	public class DiagnosticsTests
	{
		/// <summary>
		/// Builds the form from the five objects MainScreen holds, so anything fed into the
		/// screen's comms is what the form shows. The form is shown before it is returned.
		/// </summary>
		static Diagnostics OpenDiagnostics(MainScreen Screen)
		{
			Diagnostics Form = new Diagnostics(ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle"),
				ProgramRig.Get<ICEManCommsData>(Screen, "messageData"), ProgramRig.Get<DiagnosticData>(Screen, "diagnosticData"),
				ProgramRig.Get<DriveSettings>(Screen, "driveSettings"), ProgramRig.Get<RS485Interface>(Screen, "RS485Handle"));
			Form.Show();
			return Form;
		}

		/// <summary>Logs a frame the program sends, as SynchroniseICEManInterface does after writing it.</summary>
		static void LogSent(ICEManInterface ICEMan, TCPIPMessageType Type, params short[] Words)
		{
			byte[] Bytes = ProgramRig.FrameBytes(Type, Words);
			int Count = Bytes.Length;
			// Direction 0 marks the frame as outgoing, where ProgramRig.Receive passes 1. The
			// first test expects direction-0 rows in black and direction-1 rows in green. The
			// record returned here is not used; only its entry in the message log matters.
			ICEMan.AssembleMessage(ref Bytes, ref Count, new TimeRecord(0), 0);
		}

		static void Tick(Diagnostics Form)
		{
			// Runs the UpdateTimer callback on the test thread with a null state instead of
			// waiting for the System.Threading.Timer to fire.
			ProgramRig.Call(Form, "UpdateTimer_Elapsed", (object)null);
		}

		[Fact]
		public void TcpipTabShowsMessagesBothWaysAndTheBoardsState()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Diagnostics Form = OpenDiagnostics(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ListView List = ProgramRig.Find<ListView>(Form, "TCPIPListView");
				// Three received frames and then one sent frame are logged in this order. The list
				// shows the newest first, so after one Tick the sent Acknowledge Error is row 0
				// and this TCPIP status is row 3.
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_TCPIP_STATUS, 2, 3, 1, 100, 0, 10, 5, 0, 2, 0, 50, 0, 1, 0, 200);
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_ICEMAN_STATUS, 1, 2, 7, 10, 80, 35, 0, 1, 2, 3, 5020, 12100);
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_ERROR_STATUS, (short)ErrorStatus.MOTOR_CURRENT_OVERLOAD, 77, 12, 2);
				LogSent(ICEMan, TCPIPMessageType.ACKNOWLEDGE_ERROR);

				Tick(Form);

				Assert.Equal(4, List.Items.Count);
				Assert.Equal("Acknowledge Error", List.Items[0].SubItems[1].Text);
				Assert.Equal(System.Drawing.Color.Black, List.Items[0].ForeColor);
				Assert.Equal("Send Error Status", List.Items[1].SubItems[1].Text);
				Assert.Equal(System.Drawing.Color.Green, List.Items[1].ForeColor);
				Assert.Equal("Send TCPIP Status", List.Items[3].SubItems[1].Text);
				Assert.Equal("100", ProgramRig.Find<TextBox>(Form, "IPReceived").Text);
				Assert.Equal("200", ProgramRig.Find<TextBox>(Form, "RXReceived").Text);
				Assert.Equal("127.0.0.1", ProgramRig.Find<TextBox>(Form, "IPAddress").Text);
				Assert.Equal("Inverter", ProgramRig.Find<TextBox>(Form, "ICEManFirmware").Text);
				Assert.Equal("2.7", ProgramRig.Find<TextBox>(Form, "FirmwareVersion").Text);
				Assert.Equal("5.020", ProgramRig.Find<TextBox>(Form, "FiveVoltSupply").Text);
				Assert.Equal("MOTOR_CURRENT_OVERLOAD", ProgramRig.Find<TextBox>(Form, "ErrorStatus").Text);
				Assert.Equal("77", ProgramRig.Find<TextBox>(Form, "ErrorValue").Text);

				// Pause holds the list; Start brings in what came meanwhile.
				Button Pause = ProgramRig.Find<Button>(Form, "TCPIPPauseButton");
				// The same button toggles. The all-zero drive status arrives between the two
				// clicks, and the list only shows it after the second click and a Tick, as row 0.
				Pause.PerformClick();
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_DRIVE_STATUS, new short[31]);
				Tick(Form);
				Assert.Equal(4, List.Items.Count);
				Pause.PerformClick();
				Tick(Form);
				Assert.Equal(5, List.Items.Count);
				Assert.Equal("Send Drive Status", List.Items[0].SubItems[1].Text);
			}
		}

		[Fact]
		public void EchoTimeIsShownWhenTheExchangeSpansTwoUpdates()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Diagnostics Form = OpenDiagnostics(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// Clicking EchoMessage queues one ECHO_MESSAGE with words 0 and 255. It is read
				// back from OutMessagesPending, where it stays because the rig's listener never
				// reads.
				ProgramRig.Find<Button>(Form, "EchoMessage").PerformClick();
				var Sent = ProgramRig.TakeSent(ICEMan);
				Assert.Equal(TCPIPMessageType.ECHO_MESSAGE, Sent[0].Key);
				Assert.Equal(new short[] { 0, 255 }, Sent[0].Value);

				// The sent echo is seen by one Tick and the reply, at least 20 ms later, by the
				// next Tick, so the exchange spans two updates. The shown time is only required to
				// lie between 15 and 1000 ms.
				LogSent(ICEMan, TCPIPMessageType.ECHO_MESSAGE, 0, 255);
				Tick(Form);
				Thread.Sleep(20);
				ProgramRig.Receive(ICEMan, TCPIPMessageType.ECHO_MESSAGE, 31, 224);
				Tick(Form);

				string Shown = ProgramRig.Find<TextBox>(Form, "EchoTimeText").Text;
				Assert.EndsWith(" Milliseconds", Shown);
				Assert.InRange(double.Parse(Shown.Split(' ')[0]), 15.0, 1000.0);
			}
		}

		[Fact]
		public void AcknowledgeErrorGoesOutOverTcpipAndTheTabIsRemembered()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// Stop the comms thread so TCPIPActive stays as the board's last frame left it.
				ICEMan.ShutDown = true;
				ProgramRig.Get<Thread>(Screen, "ICEManThreadCaller").Join(2000);
				// Forcing TCPIPActive true sends Acknowledge Error over TCPIP rather than RS485;
				// the RS485 tests show the other case. TakeSent then empties whatever was queued
				// at start-up, so only the click's frame is counted.
				ICEMan.TCPIPActive = true;
				ProgramRig.TakeSent(ICEMan);

				using (Diagnostics Form = OpenDiagnostics(Screen))
				{
					ProgramRig.Find<Button>(Form, "AcknowledgeError").PerformClick();
					var Sent = ProgramRig.TakeSent(ICEMan);
					Assert.Single(Sent);
					Assert.Equal(TCPIPMessageType.ACKNOWLEDGE_ERROR, Sent[0].Key);
					Assert.Empty(Sent[0].Value);

					// Tab 1 chosen in one form is expected again in a second form opened on the
					// same screen, so the choice outlives the form that made it.
					ProgramRig.Find<TabControl>(Form, "CommsTab").SelectedIndex = 1;
				}
				using (Diagnostics Form = OpenDiagnostics(Screen))
				{
					Assert.Equal(1, ProgramRig.Find<TabControl>(Form, "CommsTab").SelectedIndex);
				}
			}
		}

		[Fact]
		public void ErrorStatusAndDriveStatusAreWrittenToTheLogFiles()
		{
			string ErrorLog = Path.Combine(ProgramRig.LogFolder, "ErrorLog.txt");
			string DriveLog;
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				DriveData Drive = ProgramRig.Get<DriveData>(Screen, "driveData");
				// At MED_RESOLUTION, 19 drive frames reach the tenth message once but not the
				// twentieth, so one data row follows the three header lines. Word 8, 15005, is
				// expected in that row as 1500.5.
				Drive.LogFrequency = LogFrequency.MED_RESOLUTION;
				short[] Words = new short[31];
				Words[8] = 15005;
				for (int i = 0; i < 19; i++)
					ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_DRIVE_STATUS, Words);
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_ERROR_STATUS, (short)ErrorStatus.MOTOR_CURRENT_OVERLOAD, 77, 12, 2);
				// The file path is taken while the screen is alive; both files are read only after
				// the screen has been disposed.
				DriveLog = Drive.FenmenixDriveLogFile;
			}

			// A header of three lines, then one row for every tenth message at MED_RESOLUTION.
			string[] DriveLines = File.ReadAllLines(DriveLog);
			Assert.Equal(4, DriveLines.Length);
			Assert.Contains("\t1500.5\t", DriveLines[3]);

			string Text = File.ReadAllText(ErrorLog);
			// ErrorLog.txt can hold earlier runs, so only the text from the last "Error Log for"
			// heading is checked; the total of 1 belongs to this run.
			string Run = Text.Substring(Text.LastIndexOf("Error Log for"));
			Assert.Contains("Error = MOTOR_CURRENT_OVERLOAD", Run);
			Assert.Contains("Error Value = 77", Run);
			Assert.Contains("Log Time\tBattery State", Run);
			Assert.Contains("Total of 1 Error(s) Recorded", Run);
		}

		[Fact]
		public void ClosingOtherThanByTheCloseButtonStopsTheTimer()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				// The form is not in a using block, because Close is what is under test. A
				// disposed System.Threading.Timer throws ObjectDisposedException from Change, so
				// the throw proves the timer was disposed.
				Diagnostics Form = OpenDiagnostics(Screen);
				System.Threading.Timer UpdateTimer = ProgramRig.Get<System.Threading.Timer>(Form, "UpdateTimer");
				Form.Close();
				Assert.Throws<System.ObjectDisposedException>(() => UpdateTimer.Change(500, 500));
			}
		}

		[Fact]
		public void MessageLogKeeps256NewestFirstAndCountsOnlyWhatIsNew()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ICEManCommsData Log = ProgramRig.Get<ICEManCommsData>(Screen, "messageData");
				// Of 300 frames with first words 0 to 299, only the newest 256 remain. Index 0
				// holds 299 and index 255 holds 299 - 255 = 44.
				for (short i = 0; i < 300; i++)
					ProgramRig.Receive(ICEMan, TCPIPMessageType.TEST_MESSAGE, i, 0, 0, 0);

				Assert.Equal(256, Log.TCPIPMessageQueue.Count);
				Assert.Equal(299, Log.GetICEManMessage(0).Data[0]);
				Assert.Equal(44, Log.GetICEManMessage(255).Data[0]);
				// With false, each call returns the frames that arrived since the previous call:
				// 256, then 0, then 2 after two more. With true it returns the full size, still
				// 256 because the oldest frames drop out.
				Assert.Equal(256, Log.GetTCPIPMessageCount(false));
				Assert.Equal(0, Log.GetTCPIPMessageCount(false));
				ProgramRig.Receive(ICEMan, TCPIPMessageType.TEST_MESSAGE, 300, 0, 0, 0);
				ProgramRig.Receive(ICEMan, TCPIPMessageType.TEST_MESSAGE, 301, 0, 0, 0);
				Assert.Equal(2, Log.GetTCPIPMessageCount(false));
				Assert.Equal(256, Log.GetTCPIPMessageCount(true));
			}
		}
	}
}
