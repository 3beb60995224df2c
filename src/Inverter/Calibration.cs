/*
 * Defines a Windows Forms dialog whose tab pages group calibration controls for a charger, BMS
 * boards, a drive and a PackMaster, plus a firmware page with a hex listing, a progress bar and
 * open, verify and upload buttons. The constructor receives seven untyped objects, casts each to
 * its concrete data or comms type and binds readonly delegate fields to methods on those
 * instances. Calls made through the delegates act on the objects the caller passed in, so the form
 * shares their state. Binding happens before InitializeComponent, so each delegate the constructor
 * assigns is set before the controls are built.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Inverter.Data;
using Inverter.ICEManComms;

namespace Inverter
{
    public partial class Calibration : Form
    {
        // Firmware Data Delegates
        private readonly DelegateGetHexStrings GetHexStrings;

        //COMMS Data Delegates
        private readonly DelegateSendRS485Message SendRS485Message;
        /// <summary>
        /// Both comms delegates are bound to the RS485 and ICEMan interface objects passed to the
        /// constructor. Because the fields are readonly, these bindings cannot be replaced after
        /// construction.
        /// </summary>
        private readonly DelegateSendICEManMessage SendICEManMessage;

        // BMS Data Delegates
        private readonly DelegateGetCellVoltage GetCellVoltage;
        /// <summary>
        /// All BMS delegates target the same PackMaster data instance as the two PackMaster gain
        /// delegates below, so BMS board records and pack gain data come from one shared object.
        /// </summary>
        private readonly DelegateUpdateBMSBiasGain UpdateBMSBiasGain;
        private readonly DelegateGetBMSBoardRecord GetBMSBoardRecord;
        private readonly DelegateAckBMSBoardSettings AckBMSBoardSettings;

        //PackMaster Data Delegates
        private readonly DelegateGetPackMasterGainData GetPackMasterGainData;
        /// <summary>
        /// Reading and applying PackMaster gain data both go to batteryData, the same object that
        /// serves the BMS delegates.
        /// </summary>
        private readonly DelegateApplyPackMasterGainData ApplyPackMasterGainData;

        //Drive Data Delegates
        private readonly DelegateGetAccessLevel GetAccessLevel;
        /// <summary>
        /// Access level, drive configuration, drive calibration and the RS485 comms state are
        /// served by the DriveSettings object rather than by DriveData. Among the drive delegates,
        /// only GetPhaseInformation is bound to DriveData.
        /// </summary>
        private readonly DelegateGetDriveConfig GetDriveConfig;
        private readonly DelegateApplyDriveConfig ApplyDriveConfig;
        private readonly DelegateGetDriveCalibration GetDriveCalibration;
        private readonly DelegateApplyDriveCalibration ApplyDriveCalibration;
        /// <summary>
        /// Reading the charger calibration and updating charger gains both go to the ChargerData
        /// instance.
        /// </summary>
        private readonly DelegateGetChargerCalibration GetChargerCalibration;
        private readonly DelegateUpdateChargerGainData UpdateChargerGainData;
        private readonly DelegateSetRS485CommsState SetRS485CommsState;
        private readonly DelegateInitiateReadRequest InitiateReadRequest;
        /// <summary>
        /// Although it is declared among the drive delegates, ReadMotorolaHexFile is bound to the
        /// FirmwareData object, the same one that serves GetHexStrings.
        /// </summary>
        private readonly DelegateReadMotorolaHexFile ReadMotorolaHexFile;
        private readonly DelegateGetPhaseInformation GetPhaseInformation;

        private NumericUpDown CellOneGain;
        private Button Cancel;
        private GroupBox BMSCalibrationBox;
        private GroupBox ChargerCalibrationBox;
        private Label CellFiveLabel;
        private Label CellSixLabel;
        private Label CellFourLabel;
        private Label DCBusVoltageLabel;
        private Label UtilityCurrentLabel;
        private Label ChargeCurrentLabel;
        private Label CellThreeLabel;
        private Label CellOneLabel;
        private NumericUpDown CellFourGain;
        private NumericUpDown CellFiveGain;

        /// <summary>
        /// System.Threading.Timer runs its callback on a thread-pool thread rather than the UI
        /// thread. Any control access from that callback has to be marshalled onto the UI thread
        /// with Invoke or BeginInvoke.
        /// </summary>
        private System.Threading.Timer UpdateTimer;

        /// <summary>
        /// These flags start with load not complete, firmware mode off and hex view updates on.
        /// </summary>
        private bool LoadComplete = false;
        private bool FirmwareMode = false;
        private bool UpdateHexView = true;

        private Label HeatsinkTempLabel;
        private Label GainLabel;
        private Label BiasLabel;
        private NumericUpDown CellThreeGain;
        private NumericUpDown CellTwoGain;
        private NumericUpDown SensorTwoBias;
        private NumericUpDown SensorOneBias;
        private NumericUpDown InternalTempGain;
        private NumericUpDown HeatsinkTempGain;
        private NumericUpDown CellSevenGain;
        private NumericUpDown UtilityVoltageGain;
        private NumericUpDown ChargeCurrentGain;
        private NumericUpDown UtilityCurrentGain;
        private NumericUpDown DCBusVoltageGain;
        private NumericUpDown CellSixGain;
        private NumericUpDown ChargeVoltageGain;
        private GroupBox TempOffsetsBox;
        private Label CellTwoLabel;
        private Label SensorOneLabel;
        private Label SensorTwoLabel;
        private Label InternalTempLabel;
        private Label ChargeVoltageLabel;
        private Label UtilityVoltageLabel;
        private TabControl CalibrationTab;
        private TabPage ChargerCalibrationTabPage;
        private TabPage BMSCalibrationTabPage;
        private TabPage DriveCalibrationTabPage;
        private TabPage FirmwareTapPage;
        private Label CellSevenLabel;
        private Button Open;
        private Button Verify;
        private Button Upload;
        /// <summary>
        /// The hex listing has one Address column followed by sixteen data columns, c0 through c15.
        /// </summary>
        private ListView HexListView;
        private ProgressBar Progress;
        private ColumnHeader Address;
        private ColumnHeader c0;
        private ColumnHeader c1;
        private ColumnHeader c2;
        private ColumnHeader c3;
        private ColumnHeader c4;
        private ColumnHeader c5;
        private ColumnHeader c6;
        private ColumnHeader c7;
        private ColumnHeader c8;
        private ColumnHeader c9;
        private ColumnHeader c10;
        private ColumnHeader c11;
        private ColumnHeader c12;
        private ColumnHeader c13;
        private ColumnHeader c14;
        private ColumnHeader c15;
        private TextBox WriteEnable;
        private TextBox BlockProtect;
        private TextBox WriteProtectEnable;
        private Label WENLabel;
        private Label BPLabel;
        private Label WPENLable;
        private TextBox Status;
        private Button NextBoard;
        private Button PreviousBoard;
        private TextBox BMSBoardIndex;
        /// <summary>
        /// BMSIndexChanged starts false. It sits beside the board navigation buttons and the
        /// BMSBoardIndex text box declared just above.
        /// </summary>
        private bool BMSIndexChanged = false;
        private Button UpdateBMSGainData;
        private NumericUpDown SensorFourBias;
        private Label SensorFourLabel;
        private NumericUpDown SensorThreeBias;
        private Label SensorThreeLabel;
        private NumericUpDown SensorOneGain;
        private NumericUpDown SensorFourGain;
        private NumericUpDown SensorThreeGain;
        private NumericUpDown SensorTwoGain;
        private NumericUpDown CellOneBias;
        private NumericUpDown CellEightGain;
        private NumericUpDown CellEightBias;
        private NumericUpDown CellSevenBias;
        private NumericUpDown CellSixBias;
        private NumericUpDown CellFiveBias;
        private NumericUpDown CellFourBias;
        private NumericUpDown CellThreeBias;
        private NumericUpDown CellTwoBias;
        private Label CellEightLabel;
        private GroupBox BMSSettingsBox;

        /// <summary>
        /// The field is a ushort, so its range is 0 to 65535. It starts at 0, which is the index a
        /// TabControl gives its first page.
        /// </summary>
        private ushort CurrentTabIndex = 0;
        private System.Windows.Forms.Label PumpVoltageLabel;
        private NumericUpDown BMSPumpThreshold;
        private Label BMSAddressLabel;
        private Label UniqueIDLabel;
        private NumericUpDown UniqueID1;
        private NumericUpDown UniqueID2;
        private NumericUpDown UniqueID3;
        private NumericUpDown UniqueID4;
        private NumericUpDown BMSBoardAddress;
        private Button SetBMSThresholds;
        private Button SetBMSAddress;
        /// <summary>
        /// NumberBMSBoards starts at 0 while SelectedBMSIndex and SelectedCellIndex start at 1, so
        /// until the count is set the selected board index is already greater than the count. All
        /// three are ushort and cannot hold negative values: in C#'s default unchecked context,
        /// decrementing 0 wraps to 65535.
        /// </summary>
        private ushort NumberBMSBoards = 0;
        private ushort SelectedBMSIndex = 1;
        private ushort SelectedCellIndex = 1;
        private Button Configure;
        private GroupBox CalculatorGroupBox;
        private Label HighLabel;
        private Label LowLabel;
        /// <summary>
        /// The calculator defaults are doubles: low and high estimates of 3 and 4, and low and high
        /// references of 3.1 and 4.1.
        /// </summary>
        private double LowEstimate = 3;
        private double HighEstimate = 4;
        private double LowReference = 3.1;
        private double HighReference = 4.1;
        private TextBox DMMHigh;
        private TextBox DMMLow;
        private TextBox BMSHigh;
        private TextBox BMSLow;
        private Label MeasuredLabel;
        private Label ReferenceLabel;
        private Button MeasureLow;
        private Button MeasureHigh;
        private Button CalculateButton;
        private Label CellSelectLabel;
        private ComboBox CellSelect;
        private TextBox Offset;
        private TextBox Gain;
        private GroupBox TestingGroupBox;
        private Label ActuatorLabel;
        private GroupBox CalibrationGroupBox;
        private Label LegBCurrentlabel;
        private NumericUpDown LegCCurrentGain;
        private Label label4;
        private Label label5;
        private NumericUpDown LegBCurrentGain;
        private NumericUpDown LegACurrentGain;
        private Label LegACurrentLabel;
        private Label LegCCurrentLabel;
        /// <summary>
        /// Most offsets in this form are TextBox fields. The temperature, throttle, brake pressure
        /// and KTY offsets use NumericUpDown controls instead, so reading them goes through a
        /// decimal Value rather than text.
        /// </summary>
        private TextBox LegCCurrentOffset;
        private TextBox LegBCurrentOffset;
        private TextBox LegACurrentOffset;
        private TextBox LegCVoltageOffset;
        private TextBox LegBVoltageOffset;
        private TextBox LegAVoltageOffset;
        private Label LegBVoltageLabel;
        private NumericUpDown LegCVoltageGain;
        private NumericUpDown LegBVoltageGain;
        private NumericUpDown LegAVoltageGain;
        private Label LegAVoltageLabel;
        private Label LegCVoltageLabel;
        private TextBox DCBusOffsetVoltage;
        private NumericUpDown DCLinkVoltageGain;
        private Label DCLinkVoltageLabel;
        private Button SaveDriveGains;
        private Button UpdateDriveGains;
        private Button MeasureDriveOffsets;
        private Label Aux2CurrentLabel;
        private Label Aux1CurrentLabel;
        private TextBox Aux3CurrentOffset;
        private TextBox Aux1CurrentOffset;
        private TextBox Aux4CurrentOffset;
        private TextBox Aux2CurrentOffset;
        private NumericUpDown Aux1CurrentGain;
        private NumericUpDown Aux4CurrentGain;
        private NumericUpDown BrakePressureGain;
        private NumericUpDown Aux2CurrentGain;
        private NumericUpDown Aux3CurrentGain;
        private NumericUpDown ThrottleLevelGain;
        private Label label11;
        private Label label10;
        private Label Aux4CurrentLabel;
        private Label Aux3CurrentLabel;
        private TextBox PhaseAVoltage;
        private Label PhaseAVoltageLabel;
        private TextBox PhaseCVoltage;
        private Label NumberCellLabel;
        private NumericUpDown NumberCells;
        private GroupBox BMSSettingsGroupBox;
        private TextBox PhaseBVoltage;

        private BMSBoardRecord BMSBoard;
        private DriveData driveData;
        private NumericUpDown ThrottleLevelOffset;
        private NumericUpDown BrakePressureOffset;
        private Button PeripheralOFF;
        private Button PeripheralON;
        private ComboBox PeripheralBox;
        private TextBox UtilityCurrentOffset;
        private Label label1;
        private Label label2;
        private TextBox ChargeCurrentOffset;
        private TextBox DCBusVoltageOffset;
        private TextBox UtilityVoltageOffset;
        private TextBox ChargeVoltageOffset;
        private NumericUpDown InternalTempOffset;
        private NumericUpDown HeatsinkTempOffset;
        private Button SaveChargerGains;
        private Button UpdateChargerGains;
        private Button MeasureChargerOffsets;
        private TabPage PackMasterTabPage;
        private GroupBox PackMasterGroupBox;
        private Label label3;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label12;
        private TextBox PM_ChargeCurrentOffset;
        private Label label13;
        private Label label14;
        private NumericUpDown PM_ChargeCurrentGain;
        private TextBox PM_HVPackCurrentOffset;
        private NumericUpDown PM_HVPackCurrentGain;
        private TextBox PM_HVLinkVoltageOffset;
        private NumericUpDown PM_HVLinkVoltageGain;
        private TextBox PM_HVLinkCurrentOffset;
        private NumericUpDown PM_HVLinkCurrentGain;
        private TextBox PM_LVPackCurrentOffset;
        private NumericUpDown PM_LVPackCurrentGain;
        private TextBox PM_ChargeVoltageOffset;
        private NumericUpDown PM_ChargeVoltageGain;
        private Button SavePackMasterGains;
        private Button UpdatePackMasterGains;
        private Button MeasurePackMasterOffsets;
        private NumericUpDown PM_TemperatureGain;
        private Label label15;
        private NumericUpDown PM_TemperatureOffset;
        private TextBox PM_FaultMonitorOffset;
        private NumericUpDown PM_FaultMonitorGain;
        private Label label16;
        private NumericUpDown KTYOneGain;
        private NumericUpDown KTYOneOffset;
        private Label label17;
        private NumericUpDown KTYTwoGain;
        private NumericUpDown KTYTwoOffset;
        private Label label20;
        private GroupBox HardwareConfigurationGroupbox;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label24;
        private NumericUpDown DCLinkVersionMinor;
        private NumericUpDown DriverVersionMinor;
        private NumericUpDown OverCurrentLimit;
        private NumericUpDown IGBTCurrentLimit;
        private NumericUpDown DCLinkVersionMajor;
        private NumericUpDown DriverVersionMajor;
        private Label label19;
        private Label label18;
        private Button SaveDriveConfiguration;
        private NumericUpDown ICEManEVVersionMajor;
        private NumericUpDown ICEManEVVersionMinor;
        private NumericUpDown InterfaceVersionMinor;
        private NumericUpDown InterfaceVersionMajor;
        /// <summary>
        /// The data objects are kept in fields as well as bound into delegates. DriveConfig,
        /// DriveCalibration, PackMasterCalibration, ChargerCalibration and BMSBoard are not
        /// assigned by the constructor, so they hold their default values until set.
        /// </summary>
        private PackMasterData batteryData;
        private ChargerData chargerData;
        private FirmwareData firmwareData;
        private DriveHardwareRecord DriveConfig;
        private DriveCalibrationRecord DriveCalibration;
        private PMGainDataRecord PackMasterCalibration;
        private NumericUpDown DeratingReferenceB;
        private NumericUpDown DeratingReferenceA;
        private Label label25;
        private NumericUpDown DeratingReferenceC;
        private Label label27;
        private Label label26;
        private Label FlashWriteLabel;
        private TextBox FlashWriteCount;
        private ChargerCalibrationRecord ChargerCalibration;
        /// <summary>
        /// components is not assigned by the constructor and starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     construct the delegate functions that handle the required communication
        ///     build and set the form based on the DataHandlers
        /// </summary>
        /// <param name="SettingsObject"> Object reference to driveSettings</param>
        /// <param name="BatteryObject"> Object reference to battery backdata </param>
        /// <param name="ChargerObject"> Object reference to onboard charger data Object </param>
        /// <param name="DriveObject"> Object reference to the drive data Object </param>
        /// <param name="FirmwareObject"> Object reference to the firmware data Object</param>
        /// <param name="ICEManHandleObject"> Handle to the ICEMan Comports</param>
        /// <param name="RS485HandleObject"> Handle to the RS485 Comports </param>
        public Calibration(
            object SettingsObject,
            object BatteryObject,
            object ChargerObject,
            object DriveObject,
            object FirmwareObject,
            object ICEManHandleObject,
            object RS485HandleObject)
        {
            // Each explicit cast throws InvalidCastException if its argument is of another type. A
            // mismatched argument order therefore fails here, before any delegate is bound. A null
            // argument fails either here or when one of its members is first used below, so every
            // argument must be non-null.
            driveData = (DriveData) DriveObject;
            batteryData = (PackMasterData) BatteryObject;
            chargerData = (ChargerData) ChargerObject;
            // settingsData and the two interface locals are not stored in fields. After
            // construction the form reaches them only through the delegates bound from them.
            var settingsData = (DriveSettings) SettingsObject;
            firmwareData = (FirmwareData) FirmwareObject;

            var rs485Interface = (RS485Interface) RS485HandleObject;
            var iceManInterface = (ICEManInterface) ICEManHandleObject;

            // Each method group conversion creates a delegate whose target is that specific
            // interface instance, so every later send goes through the same port object the caller
            // supplied.
            SendRS485Message = rs485Interface.SendRS485Message;
            SendICEManMessage = iceManInterface.SendICEManMessage;

            // Six delegates bind to batteryData: four for BMS boards and two for PackMaster gain
            // data.
            GetCellVoltage = batteryData.GetCellVoltage;
            UpdateBMSBiasGain = batteryData.UpdateBMSBiasGain;
            GetBMSBoardRecord = batteryData.GetBMSBoardRecord;
            AckBMSBoardSettings = batteryData.AckBMSBoardSettings;

            GetPackMasterGainData = batteryData.GetPackMasterGainData;
            ApplyPackMasterGainData = batteryData.ApplyPackMasterGainData;

            // Six delegates bind to the settings object, covering access level, drive
            // configuration, RS485 comms state and drive calibration.
            GetAccessLevel = settingsData.GetAccessLevel;
            GetDriveConfig = settingsData.GetDriveConfig;
            ApplyDriveConfig = settingsData.ApplyDriveConfig;
            SetRS485CommsState = settingsData.SetRS485CommsState;
            GetDriveCalibration = settingsData.GetDriveCalibration;
            ApplyDriveCalibration = settingsData.ApplyDriveCalibration;

            // Both charger delegates bind to chargerData.
            GetChargerCalibration = chargerData.GetChargerCalibration;
            UpdateChargerGainData = chargerData.UpdateChargerGainData;

            // firmwareData supplies both the hex string accessor and, two lines below, the
            // Motorola hex file reader.
            GetHexStrings = firmwareData.GetHexStrings;
            // This is the only delegate tied to driveData, although the driveData reference itself
            // is also kept in a field.
            GetPhaseInformation = driveData.GetPhaseInformation;

            ReadMotorolaHexFile = firmwareData.ReadMotorolaHexFile;

            // InitializeComponent runs last, after the casts and delegate bindings above. Moving
            // it earlier would let control setup run while those delegate fields are still null,
            // and a failed cast would then happen after the controls were created instead of
            // before.
            InitializeComponent();
        }
    }
}
