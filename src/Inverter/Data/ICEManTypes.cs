/*
 * Defines the shared vocabulary used to exchange commands and status with the controller boards
 * over TCP/IP and RS485. It contains enums for message and command codes, operating and fault
 * states and scope channels. It also contains plain structs for firmware version and network
 * counters, and delegate signatures for port checks, sends and state queries. Every enum member
 * has an explicit integer value, so the number behind each name is fixed here and not by member
 * order.
 */
using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Net.NetworkInformation;

namespace Inverter.Data
{
  /// <summary>
  /// KJOULES is 1 here but 2 in ExportPowerUnits, so casting between the two enums through int
  /// gives a different unit name (METER_UNITS_KJOULES becomes POWER_UNITS_WATTS).
  /// </summary>
  public enum PowerUnits
  {
    METER_UNITS_KWH = 0,
    METER_UNITS_KJOULES = 1
  }
  /// <summary>
  /// SCOPE_OFF is 0, so a default or zero-initialised ScopeModeType means the scope is off.
  /// </summary>
  public enum ScopeModeType
  {
    SCOPE_OFF = 0,
    PHASE_VOLTAGE_DATA = 1,
    PHASE_CURRENT_DATA = 2,
    DRIVE_SYSTEM_DATA = 3,
    PROCESS_LOOP_DATA = 4,
    ADC_INTERRUPT_DATA = 5,
    ONE_SHOT_CAPTURE = 6,
    LV_PACKMASTER_DATA = 7,
    HV_PACKMASTER_DATA = 8
  }

  /// <summary>
  /// No members are defined for 26 through 31, so casting one of those numbers gives a value with
  /// no name; the LV pack channels continue from 32.
  /// </summary>
  public enum ScopeDataType
  {
    UNDEFINED_DATA = 0,
    LEG_A_CURRENT_DATA = 1,
    LEG_B_CURRENT_DATA = 2,
    LEG_C_CURRENT_DATA = 3,
    LEG_A_VOLTAGE_DATA = 4,
    LEG_B_VOLTAGE_DATA = 5,
    LEG_C_VOLTAGE_DATA = 6,
    MOTOR_POWER_DATA = 7,
    MOTOR_CURRENT_DATA = 8,
    MOTOR_FEEDBACK_DATA = 9,
    HV_BUS_VOLTAGE_DATA = 10,
    HV_BUS_CURRENT_DATA = 11,
    UTILITY_POWER_DATA = 12,
    UTILITY_CURRENT_DATA = 13,
    UTILITY_VOLTAGE_DATA = 14,
    CHARGE_POWER_DATA = 15,
    CHARGE_CURRENT_DATA = 16,
    CHARGE_VOLTAGE_DATA = 17,
    TEST_LOG_A_DATA = 18,
    TEST_LOG_B_DATA = 19,
    TEST_LOG_C_DATA = 20,
    HALL_STATE_DATA = 21,
    PHASE_STATE_DATA = 22,
    UTILITY_TABLE_DATA = 23,
    DERIVATIVE_TABLE_DATA = 24,
    CURRENT_REFERENCE_DATA = 25,
    LV_PACK_CHARGE_DATA = 32,
    LV_PACK_CURRENT_DATA = 33,
    LV_PACK_VOLTAGE_DATA = 34,
    LV_CHARGE_POWER_DATA = 35
  }
  /// <summary>
  /// Uses a different numbering from PowerUnits, with WATTS inserted at 1.
  /// </summary>
  public enum ExportPowerUnits
  {
    POWER_UNITS_KWH = 0,
    POWER_UNITS_WATTS = 1,
    POWER_UNITS_KJOULES = 2
  }

  /// <summary>
  /// The zero value LOGGING_OFF is what a default LogFrequency holds.
  /// </summary>
  public enum LogFrequency
  {
    LOGGING_OFF = 0,
    LOW_RESOLUTION = 1,
    MED_RESOLUTION = 2,
    HIGH_RESOLUTION = 3
  }

  /// <summary>
  /// Each member is a distinct power of two, so sectors can be combined with bitwise OR, e.g.
  /// SECTOR_A | SECTOR_C gives 5. The enum has no Flags attribute, so ToString on such a
  /// combination returns the number rather than the names.
  /// </summary>
  public enum FlashSector
  {
    SECTOR_A = 1,
    SECTOR_B = 2,
    SECTOR_C = 4,
    SECTOR_D = 8,
    SECTOR_E = 16,
    SECTOR_F = 32,
    SECTOR_G = 64,
    SECTOR_H = 128,
    SECTOR_I = 256,
    SECTOR_J = 512
  }

  /// <summary>
  /// A default PowerUpAction is USER_COMMAND (0).
  /// </summary>
  public enum PowerUpAction
  {
    USER_COMMAND = 0,
    AUTO_CONNECT = 1
  }

  /// <summary>
  /// No member has the value 0, so a default PeripheralType matches none of the named peripherals.
  /// </summary>
  public enum PeripheralType
  {
    DC_PRECHARGE_RELAY = 1,
    AC_PRECHARGE_RELAY = 2,
    AC_AUXILIARY_RELAY = 3,
    AC_UTILITY_RELAY = 4,
    STATUS_CONTROL = 5,
    BUZZER_CONTROL = 6,
    DC_CONTACTOR_OPEN = 7,
    DC_CONTACTOR_CLOSE = 8
  }

  /// <summary>
  /// ICEMAN_FIRMWARE_UNKNOWN is 0, which is the value a freshly defaulted HardwareRecord carries.
  /// </summary>
  public enum FirmwareCode
  {
    ICEMAN_FIRMWARE_UNKNOWN = 0,
    ICEMAN_MONARCH_FIRMWARE = 1,
    ICEMAN_CHARGER_FIRMWARE = 2,
    ICEMAN_VELNEVIO_BIC_FIRMWARE = 3,
    ICEMAN_WINDPOD_FIRMWARE = 4,
    ICEMAN_POD_MASTER_FIRMWARE = 5,
    ICEMAN_BMS_MASTER_FIRMWARE = 6,
    ICEMAN_SCOTTDRIVE_FIRMWARE = 7,
    ICEMAN_PACKMASTER_FIRMWARE = 8,
    ICEMAN_SELCHARGER_FIRMWARE = 9,
  }

  public enum PackType
  {
    LV_BATTERY_PACK = 1,
    HV_BATTERY_PACK = 2
  }

  /// <summary>
  /// Codes skip 6, 11 to 15 and 25 to 31, and the enum has no zero member, so
  /// default(UserCommandType) is not a valid command.
  /// </summary>
  public enum UserCommandType
  {
    SAMPLE_ADC_OFFSETS = 1,
    SAMPLE_ACI_OFFSETS = 2,
    RECORD_ADC_OFFSETS = 3,
    ENTER_CONNECT_MODE = 4,
    ENTER_STANDBY_MODE = 5,
    START_LV_CHARGING = 7,
    STOP_LV_CHARGING = 8,
    RUN_GND_FAULT_TEST = 9,
    SET_PACK_CHARGE_LEVEL = 10,
    START_TEST = 16,
    STOP_TEST = 17,
    SET_PERIPHERAL_STATE = 18,
    SET_TIMER_PERIOD = 19,
    DECREASE_POWER_LEVEL = 20,
    INCREASE_POWER_LEVEL = 21,
    START_EEPROM_UPDATE = 22,
    FINISH_EEPROM_UPDATE = 23,
    SET_SYSTEM_TIME = 24,
    POLL_BMS_BOARDS = 32,
    START_BMS_CALIBRATION = 33,
    FINISH_BMS_CALIBRATION = 34
  }

  public enum UpdateCommandType
  {
    ENTER_UPDATE_MODE = 1,
    FINISH_UPDATE_MODE = 2
  }

  /// <summary>
  /// Values jump from 6 to 12, leaving 7 to 11 without a name.
  /// </summary>
  public enum PackMasterStatus
  {
    PACKMASTER_OFFLINE = 0,
    SYSTEM_CHECK = 1,
    MEASURE_OFFSETS = 2,
    MEASURE_CURRENT_OFFSETS = 3,
    MEASURE_VOLTAGE_OFFSETS = 4,
    RECORD_OFFSETS = 5,
    PACKMASTER_ACTIVE = 6,
    SYSTEM_ERROR = 12,
    FIRMWARE_UPDATE = 13,
    SETTINGS_UPDATE = 14
  }

  public enum PMChargerStatus
  {
    CHARGER_OFF = 0,
    BUS_PRECHARGE = 1,
    CHARGER_STANDBY = 2,
    CHARGER_ACTIVE = 3,
    CHARGER_DISCONNECT = 4,
    CHARGER_HV_LINK_UV = 5,
  }

  /// <summary>
  /// OFFLINE is the zero value, so an uninitialised UtilityStatus reads as offline.
  /// </summary>
  public enum UtilityStatus
  {
    OFFLINE = 0,
    NORMAL = 1,
    OVER_VOLTAGE = 2,
    UNDER_VOLTAGE = 3,
    OVER_FREQUENCY = 4,
    UNDER_FREQUENCY = 5
  }

  /// <summary>
  /// NO_ERROR is 0, so a zeroed ErrorStatus means no fault.
  /// </summary>
  public enum ErrorStatus
  {
    NO_ERROR = 0,
    FIVE_VOLT_SUPPLY_LOW = 1,
    TWELVE_VOLT_SUPPLY_LOW = 2,
    MOTOR_CURRENT_OVERLOAD = 3,
    DRIVER_ERROR_LATCH_SET = 4,
    DC_LINK_VOLTAGE_ZERO = 5,
    DC_LINK_VOLTAGE_DROP = 6,
    DC_LINK_OVER_VOLTAGE = 7,
    DC_LINK_UNDER_VOLTAGE = 8,
    DC_LINK_NEGATIVE = 9,
    DEADTIME_VALUE_MISMATCH = 10,
    DC_PRECHARGE_TIMEOUT = 11,
    RELAY_CLOSURE_TIMEOUT = 12,
    VOLTAGE_OUT_OF_RANGE = 13,
    LV_CURRENT_OVERLOAD = 14,
    HV_CURRENT_OVERLOAD = 15,
    CYCLE_INDEX_ERROR = 16,
    AC_OPEN_CIRCUIT_ERROR = 17,
    DC_OPEN_CIRCUIT_ERROR = 18,
    LIMIT_COUNT_ERROR = 19,
    SHORT_BUFFER_FULL = 20,
    LONG_BUFFER_FULL = 21
  }

  /// <summary>
  /// ENGINE_IDLE is 0 and is therefore the default state.
  /// </summary>
  public enum EngineControlStatus
  {
    ENGINE_IDLE = 0,
    ROTOR_BRAKE = 1,
    ROTOR_DRIVE = 2,
    ROTOR_WATCH = 3,
    DRIVE_EXIT = 4
  }

  public enum MotorRotation
  {
    RUN_STANDARD = 0,
    RUN_REVERSED = 1
  }

  /// <summary>
  /// Codes fall in blocks that start at multiples of 16: commands from 16, general sends from 32,
  /// charger from 48, pack and BMS from 64, drive from 80, flash from 96, EEPROM from 112, echo and
  /// test from 128, and error replies at 240 and 241. SEND_TCPIP_STATUS (34) and
  /// MESSAGE_TYPE_UNKNOWN (240) have the same numbers as their namesakes in RS485CommandType.
  /// </summary>
  public enum TCPIPMessageType
  {
    SEND_USER_COMMAND = 16,
    SET_SCOPE_MODE = 17,
    SET_RS485_BAUD_RATE = 18,
    SET_RS485_NODE_ADDRESS = 19,
    REQUEST_INFORMATION = 20,
    ACKNOWLEDGE_ERROR = 21,
    SEND_SCOPE_DATA = 32,
    SEND_ERROR_STATUS = 33,
    SEND_TCPIP_STATUS = 34,
    SEND_ICEMAN_STATUS = 35,
    SEND_RS485_MASTER_DATA = 36,
    SEND_RS485_SLAVE_DATA = 37,
    SEND_CHARGER_STATUS = 48,
    SEND_CHARGER_SETTINGS = 49,
    SEND_CHARGER_CALIBRATION = 50,
    SEND_PACKMASTER_STATUS = 64,
    SEND_PACKMASTER_SETTINGS = 65,
    SEND_PACKMASTER_CALIBRATION = 66,
    SEND_BMS_BOARD_DATA = 67,
    SEND_BMS_CELL_DATA = 68,
    SEND_BMS_PUMP_DATA = 69,
    SEND_BMS_GAIN_DATA = 70,
    SET_BMS_UNIQUE_ID = 71,
    SET_BMS_ADDRESS_ID = 72,
    SET_BMS_THRESHOLDS = 73,
    SET_BMS_BIAS_GAIN = 74,
    SEND_DRIVE_STATUS = 80,
    SEND_DRIVE_SETTINGS = 81,
    SEND_DRIVE_CALIBRATION = 82,
    SEND_DRIVE_CONFIGURATION = 83,
    SEND_HALLSENSOR_ANGLES = 88,
    RUN_TOGGLE_TEST = 96,
    READ_FLASH_DATA = 97,
    WRITE_FLASH_DATA = 98,
    ERASE_FLASH_DATA = 99,
    RUN_FLASH_RECOVER = 100,
    REQUEST_API_VERSION = 101,
    SEND_FLASH_STATUS_INFO = 102,
    SEND_FLASH_ERROR_STATUS = 103,
    SEND_EEPROM_DATA = 112,
    WRITE_EEPROM_DATA = 113,
    SEND_EEPROM_STATUS = 114,
    WRITE_EEPROM_STATUS = 115,
    ECHO_MESSAGE = 128,
    TEST_MESSAGE = 129,
    MESSAGE_TYPE_UNKNOWN = 240,
    BAD_MESSAGE_LENGTH = 241
  }

  public enum SELHardwareType
  {
    SEL_BMS_CONTROLLER = 1,
    SEL_CHARGER_SYSTEM = 2,
    SEL_DRIVE_CONTROLLER = 3,
  }
  /// <summary>
  /// As a struct it is copied on assignment, and a default instance holds firmware type 0 (unknown)
  /// with version 0.0.
  /// </summary>
  public struct HardwareRecord
  {
    public FirmwareCode FirmwareType;
    public int VersionMajor;
    public int VersionMinor;
  }
  public struct IPStatistics
  {
    // IP Statistics
    public int Dropped;
    public int Received;
    public int Transmit;
    public int VHLError;
  }
  public struct TCPStatistics
  {
    public int Version;
    public int Reset;         // TCP reset connection errors   
    public int Dropped;       // Total TCP dropped packets  
    public int Received;      // Total TCP receive packets   
    public int Transmitted;   // Total TCP transmitted packets   
    public int Retransmit;    // Total TCP retransmitted packets   
    public int AckError;      // TCP ack timing errors   
    public int ChkError;      // TCP checksum error   
    public int SynDrop;       // TCP SYN cache pkts dropped   
    public int SynReset;      // TCP SYN cache pkts reset
  }
  public struct ICMPStatistics
  {
    public int Dropped;       // Total dropped packets
    public int Received;      // Total packets received
    public int Transmit;      // Total packets transmitted
  }
  /// <summary>
  /// IP, TCP and ICMP are structs held by value here, so copying a TCPIPStatistics copies their
  /// counters as well, and changing the copy leaves the original untouched.
  /// </summary>
  public struct TCPIPStatistics
  {
    public int TXError;
    public int RXError;
    public int RXDropped;
    public int RXReceived;
    public int MessagesToSend;
    public IPStatistics IP;
    public ARPStatistics ARP;
    public TCPStatistics TCP;
    public ICMPStatistics ICMP;
    public ConnectionStatus ConnectionState;
  }
}
namespace Inverter.ICEManComms
{
    /// <summary>
    /// SEND_TCPIP_STATUS (0x22, i.e. 34) and MESSAGE_TYPE_UNKNOWN (0xF0, i.e. 240) carry the same
    /// numbers as the matching TCPIPMessageType members.
    /// </summary>
    public enum RS485CommandType
    {
      COMMAND_NONE = 0,
      READ_SETPOINT = 1,
      WRITE_SETPOINT = 2,
      SET_OPERATING_MODE = 3,
      GET_HARDWARE_STATUS = 4,
      GET_OPERATING_DATA = 5,
      SEND_LRC_ERROR = 6,
      SETPOINT_ERROR = 7,
      GET_TCPIP_STATUS = 8,
      RESET_ERROR = 9,
      SEND_TCPIP_STATUS = 0x22,
      MESSAGE_TYPE_UNKNOWN = 0xF0
    }

    /// <summary>
    /// Separate from Inverter.Data.ErrorStatus; only NO_ERROR (0) has the same name and value in
    /// both.
    /// </summary>
    public enum ERROR_STATUS
    {
      NO_ERROR = 0,
      BOARD_NOT_FOUND = 1
    }
    /// <summary>
    /// StatusUnknown is 0 and is therefore the default before any status is set.
    /// </summary>
    public enum TCPIP_STATUS
    {
      StatusUnknown = 0,
      BeginConnect = 1,
      EndConnect = 2,
      StreamReady = 3,
      ConnectionClosed = 4,
      BoardNotFound = 5
    }

    public enum RS485ErrorStatus
    {
      NO_ERROR = 0,
      TIMEOUT_ERROR = 1
    }

    /// <summary>
    /// There is no zero member, so a default RS485ModeStatus holds 0, which matches no named mode.
    /// </summary>
    public enum RS485ModeStatus
    {
      READY_TO_TRANSMIT = 1,
      TRANSMITTING_DATA = 2,
      WAITING_FOR_REPLY = 3,
      RECEIVING_MESSAGE = 4
    }

    public enum RS485PortStatus
    {
      PORT_UNKNOWN = 0,
      PORT_CLOSED = 1,
      PORT_OPENED = 2,
      PORT_EXCEPTION = 3,
      PORT_INVALID = 4
    }

    /// <summary>
    /// The values rise in the same order as the frame fields their names list: SOF, address,
    /// command, length, high byte, low byte, CRC low, CRC high, CR, LF, then RS485_MESSAGE_READY at
    /// 11. Because there is no zero member, a default ReceiveStatus is not WAITING_FOR_SOF.
    /// </summary>
    public enum ReceiveStatus
    {
      WAITING_FOR_SOF = 1,
      WAITING_FOR_ADDRESS = 2,
      WAITING_FOR_COMMAND = 3,
      WAITING_FOR_LENGTH = 4,
      WAITING_FOR_HI_BYTE = 5,
      WAITING_FOR_LO_BYTE = 6,
      WAITING_FOR_CRC_LO = 7,
      WAITING_FOR_CRC_HI = 8,
      WAITING_FOR_CR = 9,
      WAITING_FOR_LF = 10,
      RS485_MESSAGE_READY = 11,
    }

    /// <summary>
    /// The TCP/IP address is split into a LO and a HI setpoint (20 and 21), and numbers 14 to 19
    /// have no name.
    /// </summary>
    public enum SetPointIdentifier
    {
      EXPORT_POWER_LIMIT = 1,
      EXPORT_PHASE_ANGLE = 2,
      MIN_UTILITY_VOLTAGE = 3,
      MAX_UTILITY_VOLTAGE = 4,
      MIN_UTILITY_FREQUENCY = 5,
      MAX_UTILITY_FREQUENCY = 6,
      UTILITY_FAIL_ACTION = 7,
      STAND_ALONE_VOLTAGE = 8,
      AUXILIARY_OUTPUT = 9,
      MINIMUM_PV_POWER = 10,
      MINIMUM_PV_VOLTAGE = 11,
      RATED_PV_CURRENT = 12,
      RATED_PV_VOLTAGE = 13,
      TCPIP_ADDRESS_LO = 20,
      TCPIP_ADDRESS_HI = 21,
      RS485_BAUD_RATE = 22,
      RS485_NODE_ADDRESS = 23
    }

    /// <summary>
    /// NO_DATA (0) is the default request.
    /// </summary>
    public enum RequestDataType
    {
      NO_DATA = 0,
      DRIVE_SETTINGS_DATA = 1,
      DRIVE_CALIBRATION_DATA = 2,
      BMS_SYSTEM_DATA = 3,
      CHARGER_SETTINGS_DATA = 4,
      CHARGER_CALIBRATION_DATA = 5,
      PACKMASTER_SETTINGS_DATA = 6,
      PACKMASTER_CALIBRATION_DATA = 7,
    }

    public delegate bool DelegateIsPortOpen();
    public delegate void DelegateInitiateReadRequest();
    public delegate void DelegateInitiateSetPointWrite();
    /// <summary>
    /// The new address is a byte, so only node addresses 0 to 255 can be passed.
    /// </summary>
    public delegate void DelegateUpdateNodeAddress(byte newAddress);

    public delegate void DelegateSendRS485Message(RS485MessageRecord RS485Message);
    public delegate void DelegateSendRS485StatusRequest(RS485MessageRecord StatusMessage);

    /// <summary>
    /// Takes only the setpoint identifier, not a value.
    /// </summary>
    public delegate void DelegateSendRS485WriteSetPoint(SetPointIdentifier SetPointID);

    public delegate void DelegateSendICEManMessage(TCPIPMessageRecord OutMessage);
    /// <summary>
    /// Returns the RS485 state as an array of strings rather than a typed value.
    /// </summary>
    public delegate string[] DelegateGetRS485State();

    public delegate string[] DelegateGetTCPIPInformation();
    /// <summary>
    /// Returns a plain bool, unlike DelegateGetTCPIPInformation, which returns an array of strings.
    /// </summary>
    public delegate bool DelegateGetTCPIPState();
    public delegate void DelegateSendTCPIPStatusRequest();
    public delegate void DelegateSendResetErrorMessage();
}
