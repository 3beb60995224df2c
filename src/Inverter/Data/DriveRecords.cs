/*
 * Three plain data records hold an inverter drive's hardware revisions and limits, its sensor
 * calibration offsets and gains, and its operating settings. Each record is a struct with
 * sequential layout, so its fields sit in memory in declaration order, not in the order the
 * constructors assign them. Each record's constructor taking a bool fills every field with a
 * working default. A record created with `default` or a parameterless `new` skips that constructor
 * and holds zeros, zero enum values and null references instead. The records share no state and
 * need no particular call order.
 */
using System.Net;
using System.Runtime.InteropServices;

namespace Inverter.Data
{
	/// <summary>
	/// Board revisions are stored as major and minor pairs, followed by current limits and three
	/// derating references.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct DriveHardwareRecord
	{
		public int FlashWriteCount;

		public int DriverBoardMajor;

		public int DriverBoardMinor;

		public int DCLinkBoardMajor;

		public int DCLinkBoardMinor;

		public int InterfaceBoardMajor;

		public int InterfaceBoardMinor;

		public int ICEManEVBoardMajor;

		public int ICEManEVBoardMinor;

		public int IGBTCurrentLimit;

		public int OverCurrentLimit;

		public int DeratingReferenceA;

		public int DeratingReferenceB;

		public int DeratingReferenceC;

		/// <summary>
		/// Every board revision defaults to major 1, minor 0, and the flash write count starts at
		/// 0. The derating references fall from A to C (370, 300, 130), and all of them sit below
		/// the 450 IGBT limit, which in turn is below the 550 over-current limit.
		/// </summary>
		public DriveHardwareRecord(bool updated)
		{
			FlashWriteCount = 0;
			DriverBoardMajor = 1;
			DriverBoardMinor = 0;
			DCLinkBoardMajor = 1;
			DCLinkBoardMinor = 0;
			InterfaceBoardMajor = 1;
			InterfaceBoardMinor = 0;
			ICEManEVBoardMajor = 1;
			ICEManEVBoardMinor = 0;
			IGBTCurrentLimit = 450;
			OverCurrentLimit = 550;
			DeratingReferenceA = 370;
			DeratingReferenceB = 300;
			DeratingReferenceC = 130;
		}
	}

	/// <summary>
	/// Integer offsets come first and float gains follow, matched to each other by sensor name. The
	/// two KTY offsets are floats, so in the layout they sit between the integer offsets and the
	/// gains rather than among the other offsets.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct DriveCalibrationRecord
	{
		public int ExtTempOffset;

		public int IntTempOffset;

		public int LegATempOffset;

		public int LegBTempOffset;

		public int LegCTempOffset;

		public int Aux1CurrentOffset;

		public int Aux2CurrentOffset;

		public int Aux3CurrentOffset;

		public int Aux4CurrentOffset;

		public int LegACurrentOffset;

		public int LegBCurrentOffset;

		public int LegCCurrentOffset;

		public int LegAVoltageOffset;

		public int LegBVoltageOffset;

		public int LegCVoltageOffset;

		public int DCBusVoltageOffset;

		public int BrakePressureOffset;

		public int ThrottleLevelOffset;

		public float KTY1TempOffset;

		public float KTY2TempOffset;

		public float ExtTempGain;

		public float IntTempGain;

		public float KTY1TempGain;

		public float KTY2TempGain;

		public float LegATempGain;

		public float LegBTempGain;

		public float LegCTempGain;

		public float Aux1CurrentGain;

		public float Aux2CurrentGain;

		public float Aux3CurrentGain;

		public float Aux4CurrentGain;

		public float LegACurrentGain;

		public float LegBCurrentGain;

		public float LegCCurrentGain;

		public float LegAVoltageGain;

		public float LegBVoltageGain;

		public float LegCVoltageGain;

		public float DCBusVoltageGain;

		public float BrakePressureGain;

		public float ThrottleLevelGain;

		/// <summary>
		/// Keep one assignment per field here, so that any new field gets an explicit default
		/// instead of staying at zero.
		/// </summary>
		public DriveCalibrationRecord(bool updated)
		{
			ExtTempOffset = 100;
			IntTempOffset = 100;
			KTY1TempOffset = 397f;
			KTY2TempOffset = 397f;
			LegATempOffset = 100;
			LegBTempOffset = 100;
			LegCTempOffset = 100;
			Aux1CurrentOffset = 100;
			Aux2CurrentOffset = 100;
			Aux3CurrentOffset = 100;
			Aux4CurrentOffset = 100;
			ExtTempGain = 3.756f;
			IntTempGain = 3.756f;
			KTY1TempGain = 157.9f;
			KTY2TempGain = 157.9f;
			LegATempGain = 0.97f;
			LegBTempGain = 0.97f;
			LegCTempGain = 0.97f;
			Aux1CurrentGain = 10f;
			Aux2CurrentGain = 10f;
			Aux3CurrentGain = 10f;
			Aux4CurrentGain = 10f;
			// The leg current and leg voltage channels use an offset of 2048, while the other
			// integer offsets use 100.
			LegACurrentOffset = 2048;
			LegBCurrentOffset = 2048;
			LegCCurrentOffset = 2048;
			LegAVoltageOffset = 2048;
			LegBVoltageOffset = 2048;
			LegCVoltageOffset = 2048;
			DCBusVoltageOffset = 100;
			BrakePressureOffset = 100;
			ThrottleLevelOffset = 100;
			LegACurrentGain = 319.6f;
			LegBCurrentGain = 319.6f;
			LegCCurrentGain = 319.6f;
			LegAVoltageGain = 101f;
			LegBVoltageGain = 101f;
			LegCVoltageGain = 101f;
			DCBusVoltageGain = 107.75f;
			BrakePressureGain = 1f;
			ThrottleLevelGain = 1f;
		}
	}

	/// <summary>
	/// The IPAddress and string fields are references, so they stay null unless the bool
	/// constructor or a caller assigns them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct DriveSettingsRecord
	{
		public IPAddress TCPIPAddress;

		public PowerUnits PowerMeterUnits;

		public int RS485ComBaudRate;

		public int RS485NodeAddress;

		public bool RS485CommsActive;

		public string RS485ComPortName;

		public ushort EcoModeThrottle;

		public ushort SportModeThrottle;

		public BrakingAction RGBrakingMode;

		public MotorRotation MotorRunDirection;

		public ControlAction Aux1ControlAction;

		public ControlAction Aux2ControlAction;

		public ControlAction Aux3ControlAction;

		public ControlAction Aux4ControlAction;

		public float Aux2PulseAdjust;

		public float Aux4PulseAdjust;

		public float RotorInductance;

		public float RotorResistance;

		public float VoltsPerRadSecond;

		public float MaximumMotorSpeed;

		public float MaximumMotorVoltage;

		public float MaximumMotorCurrent;

		public float MaximumBrakeCurrent;

		public float MinimumLinkVoltage;

		public DriveSettingsRecord(bool updated)
		{
			// Passing a four-byte array to IPAddress produces an IPv4 address.
			byte[] ipAddress = new byte[4] { 10, 1, 1, 100 };
			TCPIPAddress = new IPAddress(ipAddress);
			// Serial defaults: the link is active at 57600 baud with node address 128.
			RS485CommsActive = true;
			RS485ComPortName = "COM1";
			RS485ComBaudRate = 57600;
			RS485NodeAddress = 128;
			PowerMeterUnits = PowerUnits.METER_UNITS_KWH;
			// The eco throttle default (20) is lower than the sport default (40). Regenerative
			// braking and all four auxiliary outputs start off.
			EcoModeThrottle = 20;
			SportModeThrottle = 40;
			RGBrakingMode = BrakingAction.BRAKING_OFF;
			MotorRunDirection = MotorRotation.RUN_STANDARD;
			Aux1ControlAction = ControlAction.AUXILIARY_OFF;
			Aux2ControlAction = ControlAction.AUXILIARY_OFF;
			Aux3ControlAction = ControlAction.AUXILIARY_OFF;
			Aux4ControlAction = ControlAction.AUXILIARY_OFF;
			Aux2PulseAdjust = 0.5f;
			Aux4PulseAdjust = 0.5f;
			// Motor model constants and operating limits, all stored as floats.
			RotorInductance = 199.9f;
			RotorResistance = 6.18f;
			VoltsPerRadSecond = 0.64f;
			MaximumMotorSpeed = 4000f;
			MaximumMotorVoltage = 320f;
			MaximumMotorCurrent = 400f;
			MaximumBrakeCurrent = 50f;
			MinimumLinkVoltage = 25f;
		}
	}
}
