/*
 * Tests of the program's TCP/IP link to the board. One test decodes a drive status frame through
 * the whole program built by ProgramRig, with no socket involved. The socket tests build the
 * interface with NewICEMan, run DoThread through StartComms, and play the board with a TcpListener
 * on loopback, using Accept to take each connect the program makes. They cover closing while
 * frames arrive, connecting again after a refused connect, a dropped link or a stalled write, and
 * frames split across reads. Each socket test ends with ICEMan.Close so DoThread returns, and
 * stops its listener.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Inverter.Data;
using Inverter.ICEManComms;
using Xunit;

namespace Inverter.Tests
{
	public class TCPIPTests
	{
		/// <summary>The TCP/IP side alone, as MainScreen joins it, for a board at 127.0.0.1:Port.</summary>
		static ICEManInterface NewICEMan(int Port, DiagnosticData Diagnostic, ICEManCommsData Messages)
		{
			Inverter.Timer.Win32Timer.InitialiseTimer();
			DriveSettings Settings = new DriveSettings();
			Settings.myDriveSettings.TCPIPAddress = IPAddress.Loopback;
			Messages.InitialiseMessageData();
			ICEManInterface ICEMan = new ICEManInterface(Settings, Messages, Diagnostic,
				new ChargerData(), new DriveData(), new ScopeData(), new PackMasterData(), new FirmwareData());
			// The port is set after construction, so it overrides whatever the constructor chose;
			// every socket test passes the port of its own listener.
			ICEMan.ICEManPortID = Port;
			return ICEMan;
		}

		/// <summary>Runs DoThread in the background (a dialog it shows cannot hold the test host); Error[0] gets what ends it.</summary>
		static Thread StartComms(ICEManInterface ICEMan, Exception[] Error)
		{
			// Storing the exception stops it from going unhandled on a background thread and
			// taking down the test host; tests then assert that Error[0] is still null.
			Thread Comms = new Thread(() => { try { ICEMan.DoThread(); } catch (Exception e) { Error[0] = e; } });
			Comms.IsBackground = true;
			Comms.Start();
			return Comms;
		}

		/// <summary>The board's side of the program's next connect, waiting at most 5 s for it.</summary>
		static TcpClient Accept(TcpListener Listener)
		{
			// At most 500 waits of 10 ms, about 5 s, before the assert fails.
			for (int i = 0; i < 500 && !Listener.Pending(); i++)
				Thread.Sleep(10);
			Assert.True(Listener.Pending(), "the program did not connect");
			return Listener.AcceptTcpClient();
		}

		/// <summary>
		/// The listeners bind port 0, so the system picks a free port; this reads that port back
		/// for the program to dial.
		/// </summary>
		static int Port(TcpListener Listener)
		{
			return ((IPEndPoint)Listener.LocalEndpoint).Port;
		}

		[Fact]
		public void DriveStatusFrameReachesDriveData()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				DriveData Drive = ProgramRig.Get<DriveData>(Screen, "driveData");
				// Words 0, 8, 11 and 19 are the ones checked below; every other word stays zero.
				short[] Words = new short[31];
				Words[0] = (short)DriveSystemStatus.SYSTEM_CHECK;
				Words[8] = 15005;     // 1500.5 RPM
				Words[11] = -125;     // -12.5 A motor current
				Words[19] = 423;      // 42.3 A link current

				// This goes through AssembleMessage and ProcessMessage directly, so the test needs
				// no board connection.
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_DRIVE_STATUS, Words);

				Assert.Equal(DriveSystemStatus.SYSTEM_CHECK, Drive.ProgramMode);
				// The last argument compares to 3 decimal places, which allows for float rounding
				// of 15005 / 10.
				Assert.Equal(1500.5, Drive.MotorRPM, 3);
				Assert.Equal(-12.5, Drive.MotorCurrent, 3);
				Assert.Equal(42.3, Drive.HVLinkCurrent, 3);
			}
		}

		[Fact]
		public void CloseWhileTheBoardKeepsSendingEndsTheThreadWithoutAnError()
		{
			Inverter.Timer.Win32Timer.InitialiseTimer();
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			try
			{
				// Twenty rounds, each waiting 0 to 4 ms (Try % 5) before Close, so Close lands at
				// different points of the receive loop.
				for (int Try = 0; Try < 20; Try++)
				{
					ICEManInterface ICEMan = NewICEMan(Port(Listener), new DiagnosticData(), new ICEManCommsData());
					Exception[] Error = new Exception[1];
					Thread Comms = StartComms(ICEMan, Error);
					using (TcpClient Board = Listener.AcceptTcpClient())
					{
						// One whole status frame a millisecond, so every read holds whole frames.
						byte[] Frame = ProgramRig.FrameBytes(TCPIPMessageType.SEND_TCPIP_STATUS, new short[15]);
						Thread Sender = new Thread(() => { try { while (true) { Board.GetStream().Write(Frame, 0, Frame.Length); Thread.Sleep(1); } } catch { } });
						Sender.Start();
						// Close only after the link is up, so it always interrupts a live read.
						while (!ICEMan.TCPIPActive)
							Thread.Sleep(1);
						Thread.Sleep(Try % 5);
						ICEMan.Close();
						// The comms thread must end within 5 s of Close.
						Assert.True(Comms.Join(5000));
						// Closing the board makes the sender's next write throw; its empty catch
						// ends the loop, so the Join below returns even though the sender thread
						// is not a background thread.
						Board.Close();
						Sender.Join();
					}
					Assert.Null(Error[0]);
				}
			}
			finally
			{
				Listener.Stop();
			}
		}

		[Fact]
		public void FailedConnectIsTriedAgainUntilTheBoardListens()
		{
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			// The port is freed again, so the program's first connects are refused.
			int Free = Port(Listener);
			Listener.Stop();
			ICEManInterface ICEMan = NewICEMan(Free, new DiagnosticData(), new ICEManCommsData());
			// The state the first failed connect leaves once its dialog (which would block here) is shown.
			ICEManInterface.TCPIPStatus = TCPIP_STATUS.BeginConnect;
			StartComms(ICEMan, new Exception[1]);
			// The program retries for half a second against the closed port before the listener
			// reopens on that same port.
			Thread.Sleep(500);
			Listener = new TcpListener(IPAddress.Loopback, Free);
			Listener.Start();
			try
			{
				// Accept fails the test unless a retried connect arrives within 5 s.
				Accept(Listener).Close();
			}
			finally
			{
				ICEMan.Close();
				Listener.Stop();
			}
		}

		[Fact]
		public void LinkTheBoardDropsOrCannotWriteToIsConnectedAgain()
		{
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			ICEManInterface ICEMan = NewICEMan(Port(Listener), new DiagnosticData(), new ICEManCommsData());
			Exception[] Error = new Exception[1];
			StartComms(ICEMan, Error);
			try
			{
				// The board closes the link: the program connects again.
				Accept(Listener).Close();
				// The board talks but reads nothing, so the program's writes time out.
				for (int i = 0; i < 20000; i++)
					ICEMan.SendUserCommandMessage(UserCommandType.POLL_BMS_BOARDS);
				using (TcpClient Board = Accept(Listener))
				{
					// A small receive buffer fills sooner with frames the board never reads, so
					// the program's writes stall.
					Board.ReceiveBufferSize = 1024;
					byte[] Frame = ProgramRig.FrameBytes(TCPIPMessageType.SEND_TCPIP_STATUS, new short[15]);
					Thread Sender = new Thread(() => { try { while (true) { Board.GetStream().Write(Frame, 0, Frame.Length); Thread.Sleep(1); } } catch { } });
					// A background thread, so it cannot keep the test host alive after the test
					// ends.
					Sender.IsBackground = true;
					Sender.Start();
					// A third connect is expected once the stalled write gives up.
					Accept(Listener).Close();
				}
				Assert.Null(Error[0]);
			}
			finally
			{
				ICEMan.Close();
				Listener.Stop();
			}
		}

		[Fact]
		public void FramesSplitAcrossReadsAreAssembled()
		{
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			DiagnosticData Diagnostic = new DiagnosticData();
			ICEManCommsData Messages = new ICEManCommsData();
			ICEManInterface ICEMan = NewICEMan(Port(Listener), Diagnostic, Messages);
			StartComms(ICEMan, new Exception[1]);
			try
			{
				using (TcpClient Board = Accept(Listener))
				{
					short[] First = new short[15], Second = new short[15];
					First[14] = 100;
					Second[14] = 200;
					// Each frame is 4 header bytes plus 15 words, 34 bytes, so the two frames
					// together take 68.
					byte[] Bytes = new byte[68];
					ProgramRig.FrameBytes(TCPIPMessageType.SEND_TCPIP_STATUS, First).CopyTo(Bytes, 0);
					ProgramRig.FrameBytes(TCPIPMessageType.SEND_TCPIP_STATUS, Second).CopyTo(Bytes, 34);
					// The first frame and two bytes of the second, then the rest of its header and four words, then the rest.
					foreach (int[] Piece in new int[][] { new[] { 0, 36 }, new[] { 36, 10 }, new[] { 46, 22 } })
					{
						Board.GetStream().Write(Bytes, Piece[0], Piece[1]);
						// The pauses make each piece likely to reach the program in a separate
						// read.
						Thread.Sleep(200);
					}
					// 200 is word 14 of the second frame, so seeing it means both frames were
					// assembled; the wait is at most 2.5 s.
					for (int i = 0; i < 250 && Diagnostic.TCPIPStats.RXReceived != 200; i++)
						Thread.Sleep(10);
					Assert.Equal(200, Diagnostic.TCPIPStats.RXReceived);
					// Exactly two frames, so no split frame was lost or counted twice.
					Assert.Equal(2, Messages.NewTCPIPMessages);
				}
			}
			finally
			{
				ICEMan.Close();
				Listener.Stop();
			}
		}
	}
}
