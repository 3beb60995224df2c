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
		[Fact]
		public void DriveStatusFrameReachesDriveData()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				DriveData Drive = ProgramRig.Get<DriveData>(Screen, "driveData");
				short[] Words = new short[31];
				Words[0] = (short)DriveSystemStatus.SYSTEM_CHECK;
				Words[8] = 15005;     // 1500.5 RPM
				Words[11] = -125;     // -12.5 A motor current
				Words[19] = 423;      // 42.3 A link current

				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_DRIVE_STATUS, Words);

				Assert.Equal(DriveSystemStatus.SYSTEM_CHECK, Drive.ProgramMode);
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
				for (int Try = 0; Try < 20; Try++)
				{
					DriveSettings Settings = new DriveSettings();
					Settings.myDriveSettings.TCPIPAddress = IPAddress.Loopback;
					ICEManCommsData Messages = new ICEManCommsData();
					Messages.InitialiseMessageData();
					ICEManInterface ICEMan = new ICEManInterface(Settings, Messages, new DiagnosticData(),
						new ChargerData(), new DriveData(), new ScopeData(), new PackMasterData(), new FirmwareData());
					ICEMan.ICEManPortID = ((IPEndPoint)Listener.LocalEndpoint).Port;
					Exception Error = null;
					Thread Comms = new Thread(() => { try { ICEMan.DoThread(); } catch (Exception e) { Error = e; } });
					Comms.Start();
					using (TcpClient Board = Listener.AcceptTcpClient())
					{
						// One whole status frame a millisecond, so every read holds whole frames.
						byte[] Frame = ProgramRig.FrameBytes(TCPIPMessageType.SEND_TCPIP_STATUS, new short[15]);
						Thread Sender = new Thread(() => { try { while (true) { Board.GetStream().Write(Frame, 0, Frame.Length); Thread.Sleep(1); } } catch { } });
						Sender.Start();
						while (!ICEMan.TCPIPActive)
							Thread.Sleep(1);
						Thread.Sleep(Try % 5);
						ICEMan.Close();
						Assert.True(Comms.Join(5000));
						Board.Close();
						Sender.Join();
					}
					Assert.Null(Error);
				}
			}
			finally
			{
				Listener.Stop();
			}
		}
	}
}
