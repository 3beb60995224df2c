using Inverter.Data;
using Inverter.ICEManComms;
using Xunit;

namespace Inverter.Tests
{
	public class DriveStatusTests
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
	}
}
