/*
 * Provides a Windows Forms dialog for viewing and editing three settings records: drive, charger
 * and pack master. It also edits the local TCP/IP and RS485 connection settings and sends one-off
 * user commands to the board. The constructor casts the shared data and comms objects it is given
 * and binds delegates to their methods, so every read and apply goes through those objects. On
 * load the form fills its fields from the records held now and sends three request messages. It
 * then starts a 500 ms thread-pool timer, whose ticks are marshalled to the UI thread and refill a
 * tab only when that record's getter sets its out flag. The Apply buttons copy the controls back
 * into the current records and pass them on. The connection controls write straight into
 * driveSettings.myDriveSettings once LoadComplete is set. Closing the form disposes the timer.
 */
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
		private double LowEstimate = 3.0;
		private double HighEstimate = 4.0;
		private double LowReference = 3.1;
		private double HighReference = 4.1;
		/// <summary>
		/// Stays false while Settings_Load fills the controls, so the change handlers below ignore
		/// those programmatic assignments and only act on edits the user makes afterwards.
		/// </summary>
		private bool LoadComplete = false;
		private bool FirmwareMode = false;
		private bool UpdateHexView = true;
		private System.Windows.Forms.GroupBox BMSSettingsGroupBox;
		# endregion

		/// <summary>
		/// Created in Settings_Load and disposed in Settings_Closing. Its callback runs on a
		/// thread-pool thread, not the UI thread.
		/// </summary>
		private System.Threading.Timer SettingsUpdateTimer;

		# region BMS Variables

		private bool BMSIndexChanged = false;
		private ushort SettingTabIndex = 0;
		private ushort NumberBMSBoards = 0;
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
		/// These are the shared objects passed into the constructor. The form only holds references
		/// to them and does not create them.
		/// </summary>
		private Inverter.Data.DriveData driveData;
		private Inverter.Data.DriveSettings driveSettings;
		private Inverter.Data.PackMasterData packMaster;
		private Inverter.Data.ChargerData chargerData;
		private Inverter.Data.FirmwareData firmwareData;
		private Inverter.ICEManComms.RS485Interface RS485Handle;
		private Inverter.ICEManComms.ICEManInterface ICEManHandle;
		#endregion

		/// <summary>
		/// Working copies of the three settings records. Each timer tick replaces them with
		/// whatever the getters return, and the Apply handlers edit them in place before handing
		/// them back.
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
		/// Every parameter arrives as object and is cast to its real type. An argument of the wrong
		/// type throws InvalidCastException at its cast, before any control exists.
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

			// Each delegate binds an instance method of one of the objects cast above, so those
			// objects must be non-null here. Creating a delegate over a null instance throws.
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
			ReadMotorolaHexFile = new Inverter.Data.DelegateReadMotorolaHexFile(firmwareData.ReadMotorolaHexFile );

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Delegate Data
		/// <summary>
		/// The delegates assigned in the constructor route every settings read and write to the
		/// shared data objects rather than to the form.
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

		private Inverter.Data.DelegateGetCellVoltage GetCellVoltage;
		private Inverter.Data.DelegateUpdateBMSBiasGain UpdateBMSBiasGain;
		private Inverter.Data.DelegateGetBMSBoardRecord GetBMSBoardRecord;
		private Inverter.Data.DelegateAckBMSBoardSettings AckBMSBoardSettings;

		private Inverter.Data.DelegateSetRS485CommsState SetRS485CommsState;
		private Inverter.ICEManComms.DelegateInitiateReadRequest InitiateReadRequest;
		private Inverter.Data.DelegateReadMotorolaHexFile ReadMotorolaHexFile;

		private Inverter.Data.DelegateGetPhaseInformation GetPhaseInformation;
		#endregion

		#region Event Handlers
		/// <summary>
		/// Shows the records held now and the connection settings, then asks the board for its
		/// three settings records; the timer shows each reply when it arrives.
		/// </summary>
		private void Settings_Load(object sender, System.EventArgs e)
		{
			// The out flags are ignored on load. The records are shown whether or not they have
			// changed.
			bool Result;
			DriveSettings = GetDriveSettings(out Result);
			ChargerSettings = GetChargerSettings(out Result);
			PackMasterSettings = GetPackMasterSettings(out Result);
			ShowDriveSettings();
			ShowChargerSettings();
			ShowPackMasterSettings();

			// GetAddressBytes returns four bytes for an IPv4 address, one per spin box. Each
			// assignment raises ValueChanged, but the handler returns early because LoadComplete
			// is still false.
			byte[] Address = DriveSettings.TCPIPAddress.GetAddressBytes();
			TCPIPAddress0.Value = Address[0];
			TCPIPAddress1.Value = Address[1];
			TCPIPAddress2.Value = Address[2];
			TCPIPAddress3.Value = Address[3];
			// GetIndexFromName returns 0 for any name other than COM1 to COM8, so an unknown port
			// shows as the first item.
			PortIDBox.SelectedIndex = GetIndexFromName(DriveSettings.RS485ComPortName);
			// A rate outside the nine listed maps to index 9. BaudRateBox must therefore hold at
			// least ten items, or the assignment throws ArgumentOutOfRangeException.
			BaudRateBox.SelectedIndex = GetIndexFromBaudRate(DriveSettings.RS485ComBaudRate);
			NodeAddress.Value = DriveSettings.RS485NodeAddress;
			RS485ActiveCheckBox.Checked = DriveSettings.RS485CommsActive;
			// The enum value is used directly as the item index, so the order of the PowerUnits
			// items must match the enum order.
			PowerUnits.SelectedIndex = (int)DriveSettings.PowerMeterUnits;
			// Set only after every field above is filled. From here on, change events are treated
			// as user edits and written to the settings.
			LoadComplete = true;

			// The requests are sent after the fields are shown. Replies arrive asynchronously and
			// are picked up by the timer callback, not here.
			ICEManHandle.SendRequestMessage(Inverter.ICEManComms.RequestDataType.DRIVE_SETTINGS_DATA, Inverter.Data.BMSDataType.NONE);
			ICEManHandle.SendRequestMessage(Inverter.ICEManComms.RequestDataType.CHARGER_SETTINGS_DATA, Inverter.Data.BMSDataType.NONE);
			ICEManHandle.SendRequestMessage(Inverter.ICEManComms.RequestDataType.PACKMASTER_SETTINGS_DATA, Inverter.Data.BMSDataType.NONE);

			// The timer has a first due time of 500 ms and a period of 500 ms, so the first
			// refresh can come about half a second after load.
			SettingsUpdateTimer = new System.Threading.Timer(new System.Threading.TimerCallback(SettingsUpdateTimer_Elapsed), null, 500, 500);
		}

		private void SettingsUpdateTimer_Elapsed(object State)
		{
			// BeginInvoke posts UpdateSettingsFields to the UI thread without blocking the pool
			// thread. WinForms controls may only be touched on the thread that created them.
			BeginInvoke(new MethodInvoker(UpdateSettingsFields));
		}

		/// <summary>
		/// Fills a tab's fields only when its record changed since the last read, so what the user
		/// is typing stays until a new reply comes.
		/// </summary>
		private void UpdateSettingsFields()
		{
			bool Result;
			// The record reference is replaced on every tick even when the flag is false. The
			// Apply handlers therefore always write into the most recently returned record, while
			// the fields keep the user's edits.
			DriveSettings = GetDriveSettings(out Result);
			if (Result)	ShowDriveSettings();
			ChargerSettings = GetChargerSettings(out Result);
			if (Result)	ShowChargerSettings();
			PackMasterSettings = GetPackMasterSettings(out Result);
			if (Result)	ShowPackMasterSettings();
		}

		private void ShowDriveSettings()
		{
			// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
			// control's Minimum to Maximum range, so every value received must fit its control.
			// Convert.ToDecimal on a float keeps about seven significant digits.
			RotorInductance.Value = Convert.ToDecimal(DriveSettings.RotorInductance);
			RotorResistance.Value = Convert.ToDecimal(DriveSettings.RotorResistance);
			MaximumMotorSpeed.Value = Convert.ToDecimal(DriveSettings.MaximumMotorSpeed);
			MaximumMotorCurrent.Value = Convert.ToDecimal(DriveSettings.MaximumMotorCurrent);
			MaximumMotorVoltage.Value = Convert.ToDecimal(DriveSettings.MaximumMotorVoltage);
			VoltsPerRadSecond.Value = Convert.ToDecimal(DriveSettings.VoltsPerRadSecond);
			// The enum-to-index casts assume each combo's items are listed in enum order. An enum
			// value past the item count throws.
			RGBrakingMode.SelectedIndex = (int)DriveSettings.RGBrakingMode;
			MaximumBrakeCurrent.Value = Convert.ToDecimal(DriveSettings.MaximumBrakeCurrent);
			Aux1Action.SelectedIndex = (int)DriveSettings.Aux1ControlAction;
			Aux2Action.SelectedIndex = (int)DriveSettings.Aux2ControlAction;
			Aux3Action.SelectedIndex = (int)DriveSettings.Aux3ControlAction;
			Aux4Action.SelectedIndex = (int)DriveSettings.Aux4ControlAction;
			Aux2PulseAdjust.Value = Convert.ToDecimal(DriveSettings.Aux2PulseAdjust);
			Aux4PulseAdjust.Value = Convert.ToDecimal(DriveSettings.Aux4PulseAdjust);
			// ScrollBar.Value also throws for a value outside Minimum to Maximum. The ushort
			// throttle values are widened to int here.
			EconomyScrollBar.Value = DriveSettings.EcoModeThrottle;
			SportModeScrollBar.Value = DriveSettings.SportModeThrottle;
			MotorRotationCombo.SelectedIndex = (int)DriveSettings.MotorRunDirection;
			MinimumDCLinkVoltage.Value = Convert.ToDecimal(DriveSettings.MinimumLinkVoltage);
		}

		private void ShowChargerSettings()
		{
			// Same range rule as ShowDriveSettings. Each received value must lie inside its
			// control's Minimum to Maximum range.
			MaximumChargePower.Value = Convert.ToDecimal(ChargerSettings.MaximumChargePower);
			MinimumChargeCurrent.Value = Convert.ToDecimal(ChargerSettings.MinimumChargeCurrent);
			MaximumChargeCurrent.Value = Convert.ToDecimal(ChargerSettings.MaximumChargeCurrent);
			MaximumChargeVoltage.Value = Convert.ToDecimal(ChargerSettings.MaximumChargeVoltage);
			UtilityConnectAction.SelectedIndex = (int)ChargerSettings.UtilityConnectAction;
			ImportPowerLimit.Value = Convert.ToDecimal(ChargerSettings.MaximumUtilityPowerIn);
			MinimumACVoltage.Value = Convert.ToDecimal(ChargerSettings.MinimumUtilityVoltage);
			MaximumACVoltage.Value = Convert.ToDecimal(ChargerSettings.MaximumUtilityVoltage);
			MinimumACFrequency.Value = Convert.ToDecimal(ChargerSettings.MinimumUtilityFrequency);
			MaximumACFrequency.Value = Convert.ToDecimal(ChargerSettings.MaximumUtilityFrequency);
		}

		private void ShowPackMasterSettings()
		{
			// The int fields convert implicitly to decimal, and the float fields go through
			// Convert.ToDecimal. Both must fit the control ranges.
			LVBatteryCapacity.Value = PackMasterSettings.LVBatteryCapacity;
			AutoTopUpThreshold.Value = PackMasterSettings.AutoTopUpThreshold;
			AutoTopUpVoltage.Value = Convert.ToDecimal(PackMasterSettings.AutoTopUpVoltage);
			MinLVChargeCurrent.Value = Convert.ToDecimal(PackMasterSettings.MinLVChargeCurrent);
			MaxLVChargeCurrent.Value = Convert.ToDecimal(PackMasterSettings.MaxLVChargeCurrent);
			MaxLVChargeVoltage.Value = Convert.ToDecimal(PackMasterSettings.MaxLVChargeVoltage);
			HVAmpHourCapacity.Value = PackMasterSettings.HVAmpHourCapacity;
			HVFullPackVoltage.Value = PackMasterSettings.HVFullPackVoltage;
			HVLowFuelThreshold.Value = PackMasterSettings.HVLowFuelThreshold;
			FuelGaugeZeroVoltage.Value = Convert.ToDecimal(PackMasterSettings.FuelGaugeZeroVoltage);
			FuelGaugeFullVoltage.Value = Convert.ToDecimal(PackMasterSettings.FuelGaugeFullVoltage);
		}

		private void ApplyDriveSettingsButton_Click(object sender, System.EventArgs e)
		{
			// Copies every drive control back into the current record, then hands the whole record
			// to ApplyDriveSettings. Decimal to float keeps the nearest float, so 0.1 is stored as
			// the float closest to 0.1.
			DriveSettings.RotorInductance = (float)RotorInductance.Value;
			DriveSettings.RotorResistance = (float)RotorResistance.Value;
			DriveSettings.MaximumMotorSpeed = (float)MaximumMotorSpeed.Value;
			DriveSettings.MaximumMotorCurrent = (float)MaximumMotorCurrent.Value;
			DriveSettings.MaximumMotorVoltage = (float)MaximumMotorVoltage.Value;
			DriveSettings.VoltsPerRadSecond = (float)VoltsPerRadSecond.Value;
			// A combo with no selection has SelectedIndex -1, and that value is cast to the enum
			// unchanged.
			DriveSettings.RGBrakingMode = (Inverter.Data.BrakingAction)RGBrakingMode.SelectedIndex;
			DriveSettings.MaximumBrakeCurrent = (float)MaximumBrakeCurrent.Value;
			DriveSettings.Aux1ControlAction = (Inverter.Data.ControlAction)Aux1Action.SelectedIndex;
			DriveSettings.Aux2ControlAction = (Inverter.Data.ControlAction)Aux2Action.SelectedIndex;
			DriveSettings.Aux3ControlAction = (Inverter.Data.ControlAction)Aux3Action.SelectedIndex;
			DriveSettings.Aux4ControlAction = (Inverter.Data.ControlAction)Aux4Action.SelectedIndex;
			DriveSettings.Aux2PulseAdjust = (float)Aux2PulseAdjust.Value;
			DriveSettings.Aux4PulseAdjust = (float)Aux4PulseAdjust.Value;
			// The scroll bar's int value is cast to ushort. A negative value would wrap, for
			// example -1 becomes 65535.
			DriveSettings.EcoModeThrottle = (ushort)EconomyScrollBar.Value;
			DriveSettings.SportModeThrottle = (ushort)SportModeScrollBar.Value;
			DriveSettings.MotorRunDirection = (Inverter.Data.MotorRotation)MotorRotationCombo.SelectedIndex;
			DriveSettings.MinimumLinkVoltage = (float)MinimumDCLinkVoltage.Value;
			ApplyDriveSettings(DriveSettings);
		}

		private void ApplyDefaultDriveSettingsButton_Click(object sender, System.EventArgs e)
		{
			// The default record only fills the fields, and nothing is sent until Apply is
			// pressed. The next tick replaces DriveSettings with the getter's record, but the
			// fields keep the defaults until a changed record arrives. Apply then writes those
			// defaults into the record and sends it.
			DriveSettings = new Inverter.Data.DriveSettingsRecord(true);
			ShowDriveSettings();
		}

		private void ApplyChargerSettingsButton_Click(object sender, System.EventArgs e)
		{
			// Same pattern as the drive tab: all charger controls are copied into ChargerSettings
			// before one call to ApplyChargerSettings.
			ChargerSettings.MaximumChargePower = (float)MaximumChargePower.Value;
			ChargerSettings.MinimumChargeCurrent = (float)MinimumChargeCurrent.Value;
			ChargerSettings.MaximumChargeCurrent = (float)MaximumChargeCurrent.Value;
			ChargerSettings.MaximumChargeVoltage = (float)MaximumChargeVoltage.Value;
			ChargerSettings.UtilityConnectAction = (Inverter.Data.PowerUpAction)UtilityConnectAction.SelectedIndex;
			ChargerSettings.MaximumUtilityPowerIn = (float)ImportPowerLimit.Value;
			ChargerSettings.MinimumUtilityVoltage = (float)MinimumACVoltage.Value;
			ChargerSettings.MaximumUtilityVoltage = (float)MaximumACVoltage.Value;
			ChargerSettings.MinimumUtilityFrequency = (float)MinimumACFrequency.Value;
			ChargerSettings.MaximumUtilityFrequency = (float)MaximumACFrequency.Value;
			ApplyChargerSettings(ChargerSettings);
		}

		private void ApplyPackMasterSettingsButton_Click(object sender, System.EventArgs e)
		{
			// The (int) casts on decimal truncate toward zero, for example 12.7 becomes 12, and
			// they throw OverflowException beyond the int range.
			PackMasterSettings.LVBatteryCapacity = (int)LVBatteryCapacity.Value;
			PackMasterSettings.AutoTopUpThreshold = (int)AutoTopUpThreshold.Value;
			PackMasterSettings.AutoTopUpVoltage = (float)AutoTopUpVoltage.Value;
			PackMasterSettings.MinLVChargeCurrent = (float)MinLVChargeCurrent.Value;
			PackMasterSettings.MaxLVChargeCurrent = (float)MaxLVChargeCurrent.Value;
			PackMasterSettings.MaxLVChargeVoltage = (float)MaxLVChargeVoltage.Value;
			PackMasterSettings.HVAmpHourCapacity = (int)HVAmpHourCapacity.Value;
			PackMasterSettings.HVFullPackVoltage = (int)HVFullPackVoltage.Value;
			PackMasterSettings.HVLowFuelThreshold = (int)HVLowFuelThreshold.Value;
			PackMasterSettings.FuelGaugeZeroVoltage = (float)FuelGaugeZeroVoltage.Value;
			PackMasterSettings.FuelGaugeFullVoltage = (float)FuelGaugeFullVoltage.Value;
			ApplyPackMasterSettings(PackMasterSettings);
		}

		private void StartLVCharging_Click(object sender, System.EventArgs e)
		{
			// These commands carry no arguments beyond their type, so they go straight through
			// ICEManHandle rather than through a delegate.
			ICEManHandle.SendUserCommandMessage(Inverter.Data.UserCommandType.START_LV_CHARGING);
		}

		private void StopLVCharging_Click(object sender, System.EventArgs e)
		{
			ICEManHandle.SendUserCommandMessage(Inverter.Data.UserCommandType.STOP_LV_CHARGING);
		}

		private void RunFaultTest_Click(object sender, System.EventArgs e)
		{
			ICEManHandle.SendUserCommandMessage(Inverter.Data.UserCommandType.RUN_GND_FAULT_TEST);
		}

		private void SetLVPackLevel_Click(object sender, System.EventArgs e)
		{
			// The spin box value is passed as a decimal. SendPackChargeLevel narrows it to short.
			SendPackChargeLevel(Inverter.Data.PackType.LV_BATTERY_PACK, LVPackLevel.Value);
		}

		private void SetHVPackLevel_Click(object sender, System.EventArgs e)
		{
			SendPackChargeLevel(Inverter.Data.PackType.HV_BATTERY_PACK, HVPackLevel.Value);
		}

		/// <summary>
		/// Data[0] holds the user command code, Data[1] the pack and Data[2] its charge level.
		/// </summary>
		private void SendPackChargeLevel(Inverter.Data.PackType Pack, decimal Level)
		{
			// The message is created with three data slots, matching the three indices filled
			// below.
			Inverter.ICEManComms.TCPIPMessageRecord TCPIPMessage = new Inverter.ICEManComms.TCPIPMessageRecord(Inverter.Data.TCPIPMessageType.SEND_USER_COMMAND, 3);
			TCPIPMessage.Data[0] = (short)Inverter.Data.UserCommandType.SET_PACK_CHARGE_LEVEL;
			TCPIPMessage.Data[1] = (short)Pack;
			// Decimal to short truncates toward zero, so 55.9 becomes 55. Any value outside -32768
			// to 32767 throws OverflowException.
			TCPIPMessage.Data[2] = (short)Level;
			SendICEManMessage(TCPIPMessage);
		}

		/// <summary>
		/// The address is kept in the drive settings, which MainScreen writes to the settings file
		/// on closing; the board is reached there on the next start.
		/// </summary>
		private void TCPIPAddress_ValueChanged(object sender, System.EventArgs e)
		{
			// Returns early while Settings_Load is still filling the four octet boxes.
			if (!LoadComplete)	return;
			// Every change rebuilds the whole address from all four boxes, so editing one octet
			// keeps the other three. Each decimal-to-byte cast throws OverflowException outside 0
			// to 255.
			driveSettings.myDriveSettings.TCPIPAddress = new System.Net.IPAddress(new byte[4] { (byte)TCPIPAddress0.Value, (byte)TCPIPAddress1.Value, (byte)TCPIPAddress2.Value, (byte)TCPIPAddress3.Value });
		}

		private void PortIDBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!LoadComplete)	return;
			// Stores the item's displayed text, not its index. On the next load, GetIndexFromName
			// maps COM1 to COM8 back to their indices.
			driveSettings.myDriveSettings.RS485ComPortName = PortIDBox.Text;
		}

		private void RS485ActiveCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!LoadComplete)	return;
			// Unlike the other connection handlers, this one goes through the SetRS485CommsState
			// delegate instead of writing myDriveSettings directly.
			SetRS485CommsState(RS485ActiveCheckBox.Checked);
		}

		private void PowerUnits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!LoadComplete)	return;
			// The item index is cast to the enum, so the item order must match the PowerUnits enum
			// order.
			driveSettings.myDriveSettings.PowerMeterUnits = (Inverter.Data.PowerUnits)PowerUnits.SelectedIndex;
		}

        private void NodeAddress_ValueChanged(object sender, System.EventArgs e)
        {
            if (!LoadComplete)  return;
            // The address is both stored in the settings and pushed at once to the live RS485
            // interface as a byte.
            driveSettings.myDriveSettings.RS485NodeAddress = (int)NodeAddress.Value;
            RS485Handle.UpdateNodeAddress((byte)NodeAddress.Value);
        }
        private void BaudRateBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!LoadComplete)  return;
            // The index round-trips through the two mapping methods below. For example, index 7 is
            // stored as 115200 and shows as index 7 again on the next load.
            driveSettings.myDriveSettings.RS485ComBaudRate = GetBaudRateFromIndex(BaudRateBox.SelectedIndex);
        }

    	/// <summary>
    	/// Maps a baud-rate combo index to the divisor value listed beside each case. Any index
    	/// outside 0 to 8, including -1, falls back to 162, the same value as index 6.
    	/// </summary>
    	private int GetBRRValue(int Index)
	    {
		    int	BRRvalue;
		    if(Index == 0)		BRRvalue = 3905;	//2400 BAUD ( 16.0MHZ clock )
		    else if(Index == 1)	BRRvalue = 1952;	//4800 BAUD
		    else if(Index == 2)	BRRvalue = 976;		//9600 BAUD
		    else if(Index == 3)	BRRvalue = 650;		//14400 BAUD
		    else if(Index == 4)	BRRvalue = 487;		//19200 BAUD
    		else if(Index == 5)	BRRvalue = 243;		//38400 BAUD
		    else if(Index == 6)	BRRvalue = 162;		//57600 BAUD
    		else if(Index == 7)	BRRvalue = 80;		//115200 BAUD
            else if(Index == 8) BRRvalue = 72;      //128000 BAUD
        	else				BRRvalue = 162;		//57600 BAUD
            
            return(BRRvalue);
	    }

        public int GetIndexFromBaudRate(int BaudRate)
        {
            // The nine listed rates map to indices 0 to 8. Any other rate gives 9, and
            // GetBaudRateFromIndex(9) returns 57600, so 300 would read back as 57600.
            int Index = 0;
            switch(BaudRate)
            {
                case 2400:  Index = 0;   break;
                case 4800:  Index = 1;   break;
                case 9600:  Index = 2;   break;
                case 14400: Index = 3;   break;
                case 19200: Index = 4;   break;
                case 38400: Index = 5;   break;
                case 57600: Index = 6;   break;
                case 115200: Index = 7;   break;
                case 128000: Index = 8;   break;

                default:    Index = 9;   break;
            }
            return(Index);
        }
        public int GetBaudRateFromIndex(int SelectedIndex)
        {
            // Inverse of GetIndexFromBaudRate for indices 0 to 8. Every other index, including 9
            // and -1, yields 57600.
            int BaudRate = 0;
            switch(SelectedIndex)
            {
                case 0:  BaudRate = 2400;   break;
                case 1:  BaudRate = 4800;   break;
                case 2:  BaudRate = 9600;   break;
                case 3:  BaudRate = 14400;   break;
                case 4:  BaudRate = 19200;   break;
                case 5:  BaudRate = 38400;   break;
                case 6:  BaudRate = 57600;   break;
                case 7:  BaudRate = 115200;   break;
                case 8:  BaudRate = 128000;   break;
              
                default:    BaudRate = 57600;   break;
            }
            return(BaudRate);
        }
        public int GetIndexFromName(string PortName)
        {
            // The comparison is exact and case-sensitive, so "com3", "COM9", an empty string or
            // null all give 0, the same index as COM1.
            int Index = 0;
            if(PortName == "COM1") Index = 0;
            else if(PortName == "COM2") Index = 1;
            else if(PortName == "COM3") Index = 2;
            else if(PortName == "COM4") Index = 3;
            else if(PortName == "COM5") Index = 4;
            else if(PortName == "COM6") Index = 5;
            else if(PortName == "COM7") Index = 6;
            else if(PortName == "COM8") Index = 7;

            return(Index);
        }

		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			// Close raises the Closing event, so Settings_Closing disposes the timer on this path
			// as well.
			Close();
		}

		/// <summary>
		/// Stops the timer whichever way the window closes, so no tick reaches a closed form.
		/// </summary>
		private void Settings_Closing(object sender, CancelEventArgs e)
		{
			// The null check covers a close that happens before Settings_Load has created the
			// timer.
			if (SettingsUpdateTimer != null)	SettingsUpdateTimer.Dispose();
		}
		#endregion
	}
}
