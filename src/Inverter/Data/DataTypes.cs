/*
 * Enumerations and small records shared by the data classes and screens. Message words are cast
 * straight to these enums (ConnectionStatus in DiagnosticData), so the numeric values matter. The
 * graph menus store a DriveDataType or ChargerDataType to pick a reading, and the charger status
 * gates the charge and stop buttons.
 */
using Inverter.ICEManComms;
using Inverter.UserControls;


namespace Inverter.Data {
	#region Enumerated Tyoes
	public enum BrakingAction {
		BRAKING_OFF,
		SWITCH_SENSOR,
		ANALOG_SENSOR,
		THROTTLE_SENSOR
	}


	public enum ControlAction {
		AUXILIARY_OFF,
		DRIVE_ACTIVE,
		DRIVE_REVERSE,
		DRIVE_FREQUENCY,
	}


	public enum AccessLevel {
		SETTINGS,
		STANDARD,
		PASSWORD,
		ADVANCED,
	}

	public enum Direction {
		NEUTRAL,
		FORWARD,
		REVERSE
	}

	/// <summary>
	/// Members count up from 0 to DRIVE_ACTIVE at 8. SYSTEM_ERROR is pinned at 12, so
	/// FIRMWARE_UPDATE is 13, and 9 to 11 have no name and print as numbers.
	/// </summary>
	public enum DriveSystemStatus {
		DRIVE_OFFLINE,
		SYSTEM_CHECK,
		MEASURE_OFFSETS,
		MEASURE_CURRENT_OFFSETS,
		MEASURE_VOLTAGE_OFFSETS,
		RECORD_OFFSETS,
		DRIVE_STANDBY,
		DRIVE_CHARGE,
		DRIVE_ACTIVE,
		SYSTEM_ERROR = 12,
		FIRMWARE_UPDATE
	}

	/// <summary>
	/// Numbering starts at 1, so a zero value matches no member and ToString gives "0".
	/// </summary>
	public enum BatteryStatus {
		DISCONNECTED = 1,
		CONNECTED,
		CHARGING,
		DISCHARGING,
	}

	public enum CellStatus {
		IDLE,
		BULK_CHARGE,
		FLOAT_CHARGE,
		DISCHARGING,
	}

	/// <summary>
	/// ChargeButton sends the connect command only in CHARGER_STANDBY, and StopButton sends standby
	/// in any state but CHARGER_OFFLINE.
	/// </summary>
	public enum ChargerStatus {
		CHARGER_OFFLINE,
		SYSTEM_CHECK,
		MEASURE_OFFSETS,
		MEASURE_CURRENT_OFFSETS,
		MEASURE_VOLTAGE_OFFSETS,
		RECORD_OFFSETS,
		CHARGER_STANDBY,
		CHARGER_MODE,
		SYSTEM_ERROR = 12,
		FIRMWARE_UPDATE,
		SETTINGS_UPDATE
	}

	public enum BMSDataType {
		NONE,
		VOLTAGE_DATA,
		MIN_MAX_DATA,
		CELL_TEMP_DATA,
		DOD_CYCLE_DATA,
		BIAS_GAIN_DATA
	}

	public enum ChargerDataType {
		UNDEFINED_DATA,
		BATTERY_POWER,                          //1
		BATTERY_CURRENT,                        //2
		BATTERY_VOLTAGE,                        //3
		HV_LINK_CURRENT,                        //4
		HV_LINK_VOLTAGE,                        //5
		UTILITY_POWER,                          //6
		UTILITY_CURRENT,                        //7
		UTILITY_VOLTAGE,                        //8
		TEMPERATURE                             //9
	};


	public enum DriveDataType {
		UNDEFINED_DATA,
		BRAKE,                                  //1
		THROTTLE,                               //2
		HV_LINK_POWER,                          //3
		HV_LINK_CURRENT,                        //4
		HV_LINK_VOLTAGE,                        //5
		MOTOR_SPEED,                            //6
		MOTOR_POWER,                            //7
		MOTOR_CURRENT,                          //8
		MOTOR_VOLTAGE,                          //9
		MOTOR_TEMPERATURE,                      //10
		LEG_A_TEMPERATURE,                      //11
		LEG_B_TEMPERATURE,                      //12
		LEG_C_TEMPERATURE,                      //13
	};

	public enum ConnectionStatus {
		TCP_CLOSED,
		TCP_SYN_RCVD,
		TCP_SYN_SENT,
		TCP_ESTABLISHED,
		TCP_FIN_WAIT_ONE,
		TCP_FIN_WAIT_TWO,
		TCP_CLOSING,
		TCP_CLOSE_WAIT,
		TCP_LAST_ACK,
		TCP_TIME_WAIT,
		/// <summary>
		/// TCP_TS_MASK is 0x0F, which makes TCP_STOPPED 0x10.
		/// </summary>
		TCP_TS_MASK = 0x0000000f,
		TCP_STOPPED,
	}
	#endregion Enumreated Types

	#region Data Structures

	public struct ARPStatistics {
		public int Dropped;
		public int Received;
		public int Transmit;

	}

	/// <summary>
	/// UpdateICEManStatus fills the clock fields and sets TimeText as two-digit hours, minutes and
	/// seconds. TimeText stays null until then, which the screen update tests with ??.
	/// </summary>
	public struct DateTimeRecord {
		public int Ticks;
		public int Seconds;
		public int Minutes;
		public int Hours;
		public string TimeText;
	}
	#endregion
}
