using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

namespace Inverter
{
	public partial class Settings : System.Windows.Forms.Form
	{
		# region Class Variable Declarations
		private System.Windows.Forms.NumericUpDown LVBatteryCapacity;
		private System.Windows.Forms.Button ApplyChargerSettingsButton;
		private System.Windows.Forms.Button CloseButton;
		private System.Windows.Forms.GroupBox LVBatterySettingsGroupBox;
		private System.Windows.Forms.GroupBox ChargeSettingsBox;
		private System.Windows.Forms.GroupBox UtilitySettingsBox;
		private System.Windows.Forms.Label PMMaxChargeCurrentlabel;
		private System.Windows.Forms.Label MaxChargeVoltageLabel;
		private System.Windows.Forms.Label CellFourLabel;
		private System.Windows.Forms.Label MinVoltageLabel;
		private System.Windows.Forms.Label PowerLimitLabel;
		private System.Windows.Forms.Label MaxVoltageLabel;
		private System.Windows.Forms.Label AutoTopUpThresholdLabel;
		private System.Windows.Forms.Label AutoTopUpVoltageLabel;
		private System.Windows.Forms.NumericUpDown MaxLVChargeVoltage;
		private System.Windows.Forms.NumericUpDown MaxLVChargeCurrent;
		private System.Windows.Forms.Label MinFrequencyLabel;
		private System.Windows.Forms.NumericUpDown MinimumChargeCurrent;
		private System.Windows.Forms.Label MinChargeCurrentLabel;
		private System.Windows.Forms.NumericUpDown MaximumChargeCurrent;
		private System.Windows.Forms.NumericUpDown MaximumChargePower;
		private System.Windows.Forms.NumericUpDown AutoTopUpVoltage;
		private System.Windows.Forms.NumericUpDown AutoTopUpThreshold;	
		private System.Windows.Forms.NumericUpDown MaximumACFrequency;
		private System.Windows.Forms.NumericUpDown MinimumACFrequency;
		private System.Windows.Forms.NumericUpDown NodeAddress;
		private System.Windows.Forms.NumericUpDown MaximumACVoltage;
		private System.Windows.Forms.NumericUpDown ImportPowerLimit;
		private System.Windows.Forms.NumericUpDown MinimumACVoltage;
		private System.Windows.Forms.NumericUpDown MaximumChargeVoltage;
		/// <summary>
		/// The four TCPIP fields hold the octets of one address, numbered 0 to 3. Each one should
		/// stay within 0 to 255.
		/// </summary>
		private System.Windows.Forms.NumericUpDown TCPIPAddress3;
		private System.Windows.Forms.NumericUpDown TCPIPAddress0;
		private System.Windows.Forms.NumericUpDown TCPIPAddress1;
		private System.Windows.Forms.NumericUpDown TCPIPAddress2;
		private System.Windows.Forms.Label MaxChargeCurrentLabel;
		private System.Windows.Forms.Label ChargePowerLabel;
		private System.Windows.Forms.GroupBox HVPackSettingsBox;
		private System.Windows.Forms.Label BatteryCapacityLabel;
		private System.Windows.Forms.Label HVPackCapacityLabel;
		private System.Windows.Forms.Label LowFuelThresholdLabel;
		private System.Windows.Forms.Label MaxFrequencyLabel;
		private System.Windows.Forms.GroupBox RS485GroupBox;
		private System.Windows.Forms.Label NodeAddressLabel;
		private System.Windows.Forms.Label BaudRateLabel;
		private System.Windows.Forms.Label PortIDLabel;
		private System.Windows.Forms.ComboBox PortIDBox;
		private System.Windows.Forms.ComboBox BaudRateBox;
		private System.Windows.Forms.CheckBox RS485ActiveCheckBox;
		private System.Windows.Forms.Label UtilityConnectLabel;
		private System.Windows.Forms.ComboBox UtilityConnectAction;
		private System.Windows.Forms.GroupBox TCPIPGroupBox;
		private System.Windows.Forms.TabControl SettingsTab;
		private System.Windows.Forms.TabPage BMSSettingsTabPage;
		private System.Windows.Forms.TabPage DriveSettingsTabPage;
		private System.Windows.Forms.TabPage ChargerSettingsTabPage;
		private System.Windows.Forms.TabPage FirmwareTapPage;
		private System.Windows.Forms.Button Open;
		private System.Windows.Forms.Button Verify;
		private System.Windows.Forms.Button Upload;
		private System.Windows.Forms.ListView HexListView;
		private System.Windows.Forms.ProgressBar Progress;
		private System.Windows.Forms.ColumnHeader Address;
		/// <summary>
		/// Sixteen data columns, c0 to c15, follow the Address column, one for each byte in a hex
		/// view row.
		/// </summary>
		private System.Windows.Forms.ColumnHeader c0;
		private System.Windows.Forms.ColumnHeader c1;
		private System.Windows.Forms.ColumnHeader c2;
		private System.Windows.Forms.ColumnHeader c3;
		private System.Windows.Forms.ColumnHeader c4;
		private System.Windows.Forms.ColumnHeader c5;
		private System.Windows.Forms.ColumnHeader c6;
		private System.Windows.Forms.ColumnHeader c7;
		private System.Windows.Forms.ColumnHeader c8;
		private System.Windows.Forms.ColumnHeader c9;
		private System.Windows.Forms.ColumnHeader c10;
		private System.Windows.Forms.ColumnHeader c11;
		private System.Windows.Forms.ColumnHeader c12;
		private System.Windows.Forms.ColumnHeader c13;
		private System.Windows.Forms.ColumnHeader c14;
		private System.Windows.Forms.ColumnHeader c15;
		/// <summary>
		/// These three boxes show the write-enable, block-protect and write-protect-enable states
		/// read from the device.
		/// </summary>
		private System.Windows.Forms.TextBox WriteEnable;
		private System.Windows.Forms.TextBox BlockProtect;
		private System.Windows.Forms.TextBox WriteProtectEnable;		
		private System.Windows.Forms.Label WENLabel;
		private System.Windows.Forms.Label BPLabel;
		private System.Windows.Forms.Label WPENLable;
		private System.Windows.Forms.TextBox Status;
		private System.Windows.Forms.GroupBox DisplaySettingsBox;
		private System.Windows.Forms.ComboBox PowerUnits;
		private System.Windows.Forms.Label PowerMeterLabel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.DateTimePicker SystemTime;
		private System.Windows.Forms.Button ApplyPackMasterSettingsButton;
		private System.Windows.Forms.Label FullVoltageLabel;
		private System.Windows.Forms.Label ZeroVoltageLabel;
		private System.Windows.Forms.NumericUpDown HVAmpHourCapacity;
		private System.Windows.Forms.NumericUpDown FuelGaugeFullVoltage;
		private System.Windows.Forms.NumericUpDown FuelGaugeZeroVoltage;
		private System.Windows.Forms.NumericUpDown HVLowFuelThreshold;
		private System.Windows.Forms.GroupBox PulseOutputGroupBox;
		private System.Windows.Forms.Label PumpVoltageLabel;
		private System.Windows.Forms.NumericUpDown BMSPumpThreshold;
		private System.Windows.Forms.Label BMSAddressLabel;
		private System.Windows.Forms.NumericUpDown BMSBoardAddress;
		private System.Windows.Forms.Button SetBMSThresholds;
		private System.Windows.Forms.Button SetBMSAddress;
		private System.Windows.Forms.GroupBox TestingGroupBox;
		private System.Windows.Forms.Label ActuatorLabel;
		private System.Windows.Forms.Button PeripheralOFF;
		private System.Windows.Forms.Button PeripheralON;
		private System.Windows.Forms.ComboBox PeripheralBox;
		/// <summary>
		/// Two pairs of cell voltage values, each with a low value below its high value. The high
		/// and low values of each pair are 1.0 apart, and each reference is 0.1 above its estimate.
		/// </summary>
		private double LowEstimate = 3.0;
		private double HighEstimate = 4.0;
		private double LowReference = 3.1;
		private double HighReference = 4.1;
		/// <summary>
		/// Starts false so that handlers firing while the form loads can tell they are not running
		/// from user input.
		/// </summary>
		private bool LoadComplete = false;
		/// <summary>
		/// Starts false, so firmware mode is off when the window opens.
		/// </summary>
		private bool FirmwareMode = false;
		/// <summary>
		/// Starts true, so the hex view is refreshed by default.
		/// </summary>
		private bool UpdateHexView = true;
		private System.Windows.Forms.GroupBox BMSSettingsGroupBox;
		# endregion

		/// <summary>
		/// Fully qualified because both System.Threading and System.Timers are imported and each
		/// defines a Timer; the short name would be ambiguous. Its callback runs on a thread-pool
		/// thread, so any control it touches has to be reached through Invoke or BeginInvoke.
		/// </summary>
		private System.Threading.Timer SettingsUpdateTimer;

		# region BMS Variables

		/// <summary>
		/// Starts false, so no battery-monitor selection change is pending when the form opens.
		/// </summary>
		private bool BMSIndexChanged = false;
		/// <summary>
		/// Starts at 0, the first tab.
		/// </summary>
		private ushort SettingTabIndex = 0;
		/// <summary>
		/// Starts at 0 and stays there until boards are counted, so loops over boards do nothing
		/// until then.
		/// </summary>
		private ushort NumberBMSBoards = 0;
		/// <summary>
		/// Board and cell selections start at 1, not 0. Anything that uses them as an array index
		/// must allow for that offset.
		/// </summary>
		private ushort SelectedBMSIndex = 1;
		private ushort SelectedCellIndex = 1;
		# endregion

		#region Drive Variables
		private System.Windows.Forms.GroupBox DriveSettingsBox;
		private System.Windows.Forms.NumericUpDown RotorInductance;
		private System.Windows.Forms.Label ForwardLabel;
		private System.Windows.Forms.Button ApplyDriveSettingsButton;
		private System.Windows.Forms.NumericUpDown RotorResistance;
		private System.Windows.Forms.Label ReverseLabel;
		private System.Windows.Forms.Label MotorSpeedLabel;
		private System.Windows.Forms.NumericUpDown MaximumMotorSpeed;
		private System.Windows.Forms.NumericUpDown MaximumMotorCurrent;
		private System.Windows.Forms.NumericUpDown MaximumMotorVoltage;
		private System.Windows.Forms.Label MotorCurrentLabel;
		private System.Windows.Forms.Label MotorVoltageLabel;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown VoltsPerRadSecond;
		private System.Windows.Forms.GroupBox AMCGroupbox;
		private System.Windows.Forms.Label Aux1Label;
		private System.Windows.Forms.ComboBox Aux3Action;
		private System.Windows.Forms.ComboBox Aux2Action;
		private System.Windows.Forms.ComboBox Aux1Action;
		private System.Windows.Forms.ComboBox Aux4Action;
		private System.Windows.Forms.Label Aux2Label;
		private System.Windows.Forms.Label Aux4Label;
		private System.Windows.Forms.Label Aux3Label;
		private System.Windows.Forms.NumericUpDown Aux4PulseAdjust;
		private System.Windows.Forms.GroupBox ThrottleGroupbox;
		private System.Windows.Forms.Label SportLabel;
		private System.Windows.Forms.Label EconomyLabel;
		private System.Windows.Forms.HScrollBar EconomyScrollBar;
		private System.Windows.Forms.NumericUpDown Aux2PulseAdjust;
		private System.Windows.Forms.Label PulseAdjust4Label;
		private System.Windows.Forms.Label PulseAdjust2Label;
		private System.Windows.Forms.HScrollBar SportModeScrollBar;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label FasterLabel;
		private System.Windows.Forms.Label SlowerLabel;
		private System.Windows.Forms.Label RGBrakingModeLabel;
		private System.Windows.Forms.ComboBox RGBrakingMode;
		private System.Windows.Forms.Label MaxBrakeCurrentLabel;
		private System.Windows.Forms.NumericUpDown MaximumBrakeCurrent;
		private System.Windows.Forms.Button ApplyDefaultDriveSettingsButton;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox PMAuxiliaryTwoAction;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox PMAuxiliaryOneAction;

		#endregion

		#region Global CLASS objects and variables

		/// <summary>
		/// Shared with the rest of the program through the constructor arguments. This form holds
		/// references only and creates none of these objects.
		/// </summary>
		private Inverter.Data.DriveData driveData;
		private Inverter.Data.DriveSettings driveSettings;
		private Inverter.Data.PackMasterData packMaster;
		private Inverter.Data.ChargerData chargerData;
		private Inverter.Data.FirmwareData firmwareData;
		/// <summary>
		/// Serial and network link handles come from the caller. The delegates below send messages
		/// through them.
		/// </summary>
		private Inverter.ICEManComms.RS485Interface RS485Handle;
		private Inverter.ICEManComms.ICEManInterface ICEManHandle;
		#endregion

		/// <summary>
		/// Working copies for the selected battery-monitor board, the pack settings, the drive
		/// settings and the charger settings, which the get and apply delegates read and write.
		/// </summary>
		private Inverter.Data.BMSBoardRecord BMSBoard;
		private Inverter.Data.PMSettingsRecord PackMasterSettings;
		private Inverter.Data.DriveSettingsRecord DriveSettings;
		private System.Windows.Forms.NumericUpDown MinLVChargeCurrent;
		private System.Windows.Forms.Label PMMinChargeCurrentlabel;
		private System.Windows.Forms.GroupBox SystemGroupBox;
		private System.Windows.Forms.DateTimePicker PackMasterTime;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox MotorRotationCombo;
		private System.Windows.Forms.Button RunFaultTest;
		private System.Windows.Forms.Button StopLVCharging;
		private System.Windows.Forms.Button StartLVCharging;
		private System.Windows.Forms.Button SetHVPackLevel;
		private System.Windows.Forms.NumericUpDown HVPackLevel;
		private System.Windows.Forms.Label BatteryChargeLevelLabel;
		private System.Windows.Forms.NumericUpDown LVPackLevel;
		private System.Windows.Forms.Label PackChargeLevelLabel;
		private System.Windows.Forms.Button SetLVPackLevel;
		private System.Windows.Forms.Label PackVoltageLabel;
		private System.Windows.Forms.NumericUpDown HVFullPackVoltage;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.NumericUpDown MinimumDCLinkVoltage;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label DriveTimeLabel;
		private System.Windows.Forms.DateTimePicker FenmenixDriveTime;
		private Inverter.Data.ChargerSettingsRecord ChargerSettings;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructor
		/// <summary>
		/// Takes every shared object as a plain object and casts it to its concrete type. A wrong
		/// type throws InvalidCastException here, before the form is built, so a mix-up in the
		/// caller shows up at once rather than on first use.
		/// </summary>
		public Settings(object ChargerObject, object SettingsObject, object PackMasterObject, object DriveObject, object FirmwareObject, object ICEManHandleObject, object RS485HandleObject)
		{
			chargerData = ( Inverter.Data.ChargerData )ChargerObject;
			packMaster = ( Inverter.Data.PackMasterData )PackMasterObject;
			driveData = ( Inverter.Data.DriveData )DriveObject;
			driveSettings = ( Inverter.Data.DriveSettings )SettingsObject;
			firmwareData = ( Inverter.Data.FirmwareData )FirmwareObject;
			RS485Handle = ( Inverter.ICEManComms.RS485Interface )RS485HandleObject;
			ICEManHandle = ( Inverter.ICEManComms.ICEManInterface )ICEManHandleObject;

			// Each delegate binds a method on the instance passed in. A null handle or data object
			// gets through the cast above but makes binding its delegate throw, so every argument
			// must be non-null. The delegates also call into the shared objects themselves, so
			// settings read or applied here act on the same state the rest of the program sees.
			SendRS485Message = new Inverter.ICEManComms.DelegateSendRS485Message( RS485Handle.SendRS485Message );
			SetRS485CommsState = new Inverter.Data.DelegateSetRS485CommsState( driveSettings.SetRS485CommsState );
			SendICEManMessage = new Inverter.ICEManComms.DelegateSendICEManMessage( ICEManHandle.SendICEManMessage );
			GetDriveSettings = new Inverter.Data.DelegateGetDriveSettings( driveSettings.GetDriveSettings );
			ApplyDriveSettings = new Inverter.Data.DelegateApplyDriveSettings( driveSettings.ApplyDriveSettings );
			GetChargerSettings = new Inverter.Data.DelegateGetChargerSettings( chargerData.GetChargerSettings );
			ApplyChargerSettings = new Inverter.Data.DelegateApplyChargerSettings( chargerData.ApplyChargerSettings );
			GetPackMasterSettings = new Inverter.Data.DelegateGetPackMasterSettings( packMaster.GetPackMasterSettings );
			ApplyPackMasterSettings = new Inverter.Data.DelegateApplyPackMasterSettings( packMaster.ApplyPackMasterSettings );
			GetHexStrings = new Inverter.Data.DelegateGetHexStrings( firmwareData.GetHexStrings );
			GetPhaseInformation = new Inverter.Data.DelegateGetPhaseInformation( driveData.GetPhaseInformation );
			// All delegates are bound before InitializeComponent runs, so they are already set
			// when the designer code returns and any handler can call them.
			ReadMotorolaHexFile = new Inverter.Data.DelegateReadMotorolaHexFile(firmwareData.ReadMotorolaHexFile );

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Delegate Data
		/// <summary>
		/// Bound in the constructor to members of the shared data and link objects, so this form
		/// reads, applies and uploads through them and never talks to the hardware directly.
		/// </summary>
		private Inverter.Data.DelegateGetHexStrings GetHexStrings;
		private Inverter.ICEManComms.DelegateSendRS485Message SendRS485Message;
		private Inverter.ICEManComms.DelegateSendICEManMessage SendICEManMessage;

		private Inverter.Data.DelegateGetDriveSettings GetDriveSettings;
		private Inverter.Data.DelegateApplyDriveSettings ApplyDriveSettings;

		private Inverter.Data.DelegateGetChargerSettings GetChargerSettings;
		private Inverter.Data.DelegateApplyChargerSettings ApplyChargerSettings;

		private Inverter.Data.DelegateGetPackMasterSettings GetPackMasterSettings;
		private Inverter.Data.DelegateApplyPackMasterSettings ApplyPackMasterSettings;

		/// <summary>
		/// These four battery-monitor delegates are not bound in the constructor, so they stay null
		/// until something assigns them. Any call must come after that point.
		/// </summary>
		private Inverter.Data.DelegateGetCellVoltage GetCellVoltage;
		private Inverter.Data.DelegateUpdateBMSBiasGain UpdateBMSBiasGain;
		private Inverter.Data.DelegateGetBMSBoardRecord GetBMSBoardRecord;
		private Inverter.Data.DelegateAckBMSBoardSettings AckBMSBoardSettings;

		private Inverter.Data.DelegateSetRS485CommsState SetRS485CommsState;
		/// <summary>
		/// Likewise not bound in the constructor and null until assigned.
		/// </summary>
		private Inverter.ICEManComms.DelegateInitiateReadRequest InitiateReadRequest;
		private Inverter.Data.DelegateReadMotorolaHexFile ReadMotorolaHexFile;

		private Inverter.Data.DelegateGetPhaseInformation GetPhaseInformation;
		#endregion
	}
}
