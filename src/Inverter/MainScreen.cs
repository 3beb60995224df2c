/*
 * Main window of the Inverter program: it holds one instance each of the drive, charger, scope,
 * firmware, settings, pack master and diagnostic data objects plus a shared comms message record,
 * and hands them to an ICEMan interface and an RS485 interface that each run on their own thread.
 * The constructor works in a fixed order: it builds the controls and sets default graph choices
 * and offline states, then creates both interfaces and threads without starting them. It then
 * opens the error log and initialises the data objects with the interface handles, and only then
 * starts both threads and a one-second screen timer. Dispose closes both interfaces and the error
 * log before releasing the designer components and the timer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Inverter.Timer;
using Inverter.Data;
using Inverter.ICEManComms;

namespace Inverter
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// A Windows Forms timer, so its Tick handler runs on the UI thread through the message
        /// loop and ticks never overlap each other. It is only assigned near the end of the
        /// constructor, so it stays null if construction stops before that point.
        /// </summary>
        System.Windows.Forms.Timer ScreenUpdateTimer;
        private Version VersionNumber = new Version(1, 1, 6, 0);

        /// <summary>
        /// These data objects are built by field initialisers, which run before the constructor
        /// body, so each already exists when it is passed to the interfaces below. The same
        /// instances are then reachable from the UI thread and both comms threads.
        /// </summary>
        private ScopeData scopeData = new ScopeData();
        private DriveData driveData = new DriveData();
        private ChargerData chargerData = new ChargerData();
        private FirmwareData firmwareData = new FirmwareData();
        private DriveSettings driveSettings = new DriveSettings();
        private PackMasterData batteryData = new PackMasterData();
        private DiagnosticData diagnosticData = new DiagnosticData();
        /// <summary>
        /// Set to 0 in the constructor, which selects the first tab page.
        /// </summary>
        private ushort MasterTabIndex;

        /// <summary>
        /// Runs RS485Handle.DoThread; it is created in the constructor but not started until every
        /// data object has been initialised.
        /// </summary>
        private Thread ICEManRS485CommsThread;
        /// <summary>
        /// Runs ICEManHandle.DoThread and is started just before the RS485 thread.
        /// </summary>
        private Thread ICEManThreadCaller;
        /// <summary>
        /// Starts as DRIVE_SELECTION, so the drive quantities are what the graph menus select
        /// first.
        /// </summary>
        private GraphMenuType MenuType;

        /// <summary>
        /// The quantities plotted on the two drive graphs, defaulting to motor current and motor
        /// voltage.
        /// </summary>
        private DriveDataType GraphOne;
        private DriveDataType GraphTwo;

        /// <summary>
        /// The quantities plotted on the two charger graphs, defaulting to battery current and
        /// battery voltage.
        /// </summary>
        private ChargerDataType ChargerOneType;
        private ChargerDataType ChargerTwoType;

        /// <summary>
        /// Built from VersionNumber and supplies the error log and settings file paths used in the
        /// constructor.
        /// </summary>
        private FileNames IMSFileList;

        /// <summary>
        /// Both system states start offline in the constructor, before either comms thread has run.
        /// </summary>
        private PackMasterStatus BMSSystemMode;
        private DriveSystemStatus DriveSystemMode;

        /// <summary>
        /// A single message record, initialised before either interface is created and given to
        /// both of them.
        /// </summary>
        private ICEManCommsData messageData = new ICEManCommsData();
        private RS485Interface RS485Handle;
        private ICEManInterface ICEManHandle;

        /// <summary>
        /// The designer's component container; it stays null unless the designer adds components,
        /// which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These controls are created and laid out by InitializeComponent, which must run before
        /// any of them is touched.
        /// </summary>
        private UserControls.PowerGraphControl DriveGraphOne;
        private UserControls.PowerGraphControl DriveGraphTwo;
        private UserControls.PowerGraphControl ChargerGraphOne;
        private UserControls.PowerGraphControl ChargerGraphTwo;
        private UserControls.LampIndicator SportModeLED;
        private TextBox MotorVoltage;
        private TextBox MotorCurrent;
        private TextBox DriveDirection;
        private TextBox ErrorStatus;
        private TextBox ControlStatus;
        private TextBox DriveMode;
        private TextBox MotorRPM;
        private TextBox Frequency;
        private TextBox ThrottlePercent;
        private TextBox ExternalTemp;
        private TextBox InternalTemp;
        private TextBox MotorPower;
        private TextBox DCJouleMeter;
        private TextBox ChargeTime;
        private TextBox ACJouleMeter;
        private Label UtilityLabel;
        private Label ThrottleLabel;
        private Label MotorCurrentLabel;
        private Label MotorVoltageLabel;
        private Label MotorPowerLabel;
        private Label ErrorStatusLabel;
        private Label DriveModeLabel;
        private Label FrequencyLabel;
        private Label DCMeterLabel;
        private Label ChargeTimeLabel;
        private Label ACMeterLabel;
        private Label InternalTempLabel;
        private Label ExternalTempLabel;
        private Label DriveDirectionLabel;
        private ToolStrip InverterToolStrip;
        private ToolStripButton ChargeButton;
        private ToolStripButton StopButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton SettingsButton;
        private ToolStripButton DiagnosticsButton;
        private ToolStripButton ScopeButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton GraphOneMenu;
        /// <summary>
        /// Items prefixed G1_ belong to the first graph's drop-down and G2_ items to the second's,
        /// with the same set of quantities in each.
        /// </summary>
        private ToolStripMenuItem G1_Throttle;
        private ToolStripMenuItem G1_HVLinkVoltage;
        private ToolStripMenuItem G1_MotorSpeed;
        private ToolStripMenuItem G1_Brake;
        private ToolStripMenuItem G1_MotorCurrent;
        private ToolStripMenuItem G1_MotorVoltage;
        private ToolStripMenuItem G1_MotorPower;
        private ToolStripDropDownButton GraphTwoMenu;
        private ToolStripMenuItem G2_Throttle;
        private ToolStripMenuItem G2_HVLinkVoltage;
        private ToolStripMenuItem G2_MotorSpeed;
        private ToolStripMenuItem G2_Brake;
        private ToolStripMenuItem G2_MotorCurrent;
        private ToolStripMenuItem G2_MotorPower;
        private ToolStripMenuItem G2_MotorVoltage;
        private ToolStripButton CalibrationButton;
        private ToolStripMenuItem G1_MotorTemperature;
        private ToolStripMenuItem G2_MotorTemperature;
        private GroupBox MotorStatusBox;
        private GroupBox TemperatureBox;
        private GroupBox ControlGroupBox;
        private TextBox SystemTime;
        private TextBox CellTwoVoltage;
        private TextBox GroupVoltage;
        private TextBox CellOneVoltage;
        private Label GroupVoltageLabel;
        private Label TimeLabel;
        private Label CellOneLabel;
        private Label CellTwoLabel;
        private Button PollButton;
        private Label CellThreeLabel;
        private TextBox CellThreeVoltage;
        private Label CellFourLabel;
        private TextBox CellFourVoltage;
        private Label CellFiveLabel;
        private TextBox CellFiveVoltage;
        private Label T1Label;
        private TextBox TemperatureOne;
        private Label T2Label;
        private TextBox TemperatureTwo;
        private Label T3Label;
        private TextBox TemperatureThree;
        private Label T4Label;
        private TextBox TemperatureFour;
        private TextBox PumpOne;
        private TextBox PumpTwo;
        private TextBox PumpThree;
        private TextBox PumpFour;
        private TextBox PumpFive;
        /// <summary>
        /// Each ColumnHeader declared below is a column of this list.
        /// </summary>
        private ListView BMSListView;
        private ColumnHeader Index;
        private ColumnHeader Address;
        private ColumnHeader UID;
        private ColumnHeader Version;
        private ColumnHeader PackState;
        private ColumnHeader CellCount;
        private ColumnHeader PackTotal;
        private ColumnHeader ActivePumpCount;
        private Label MotorLabel;
        private TextBox LegAIGBTTemp;
        private TextBox LegBIGBTTemp;
        private TextBox LegCIGBTTemp;
        private TextBox BrakePercent;
        private Label BrakeLabel;
        private Label LegCLabel;
        private Label LegBLabel;
        private Label LegALabel;
        private Label HVILabel;
        private TextBox Aux2Current;
        private Label Aux1Label;
        private TextBox Aux1Current;
        private Label EncoderStateLabel;
        private TextBox EncoderState;
        private TextBox Aux3Current;
        private TextBox Aux4Current;
        private TextBox BMSMode;
        private Label BMSModeLabel;
        private TabControl MasterTab;
        private TabPage BMSTabPage;
        private TabPage DriveTabPage;
        private TabPage ChargerTabPage;
        private Label label2;
        private Label HVLinkPowerLabel;
        private TextBox TorqueEstimate;
        private Label BackEMFLabel;
        private ToolStripMenuItem G1_LegATemperature;
        private ToolStripMenuItem G1_LegBTemperature;
        private ToolStripMenuItem G1_LegCTemperature;
        private ToolStripMenuItem G2_LegATemperature;
        private ToolStripMenuItem G2_LegBTemperature;
        private ToolStripMenuItem G2_LegCTemperature;
        private TextBox HVLinkVoltage;
        private Label DCLinkVoltageLabel;
        private Label PackVoltageLabel;
        private TextBox PackVoltage;
        private ColumnHeader MinimumVoltage;
        private ColumnHeader MaximumVoltage;
        private GroupBox PackInfoGroupBox;
        private TextBox MaxCellVoltage;
        private TextBox MinCellVoltage;
        private Label MaxCellVoltageLabel;
        private Label MinCellVoltageLabel;
        private GroupBox CellInfoGroupBox;
        private Label SetindexLabel;
        private TextBox PackIndex;
        private GroupBox BatteryInfoGroupBox;
        private TextBox BatteryStatus;
        private Label label6;
        private TextBox BatteryCurrent;
        private TextBox BatteryVoltage;
        private Label BatteryCurrentLabel;
        private Label BatteryVoltageLabel;
        private GroupBox UtilityInfoGroupBox;
        private TextBox UtilityStatus;
        private TextBox ACFrequency;
        private Label label11;
        private TextBox ACCurrent;
        private TextBox ACVoltage;
        private Label ACFrequencyLabel;
        private Label ACCurrentLabel;
        private Label ACVoltageLabel;
        private GroupBox MeterInfoGroupBox;
        private TextBox CoulombMeter;
        private Label AmpHourLabel;
        private GroupBox groupBox1;
        private Label HeatsinkTempLabel;
        private TextBox HeatsinkTemp;
        private TextBox AmbientTemp;
        private Label AmbientTempLabel;
        private Label ACPowerLabel;
        private TextBox ACPower;
        private Label BatteryPowerLabel;
        private TextBox BatteryPower;
        private TextBox MinCellNumber;
        private TextBox MinAddressID;
        private Label CellLabel;
        private Label AddressLabel;
        private TextBox ChargerMode;
        private Label ChargerModeLabel;
        private Label DCBusVoltageLabel;
        private TextBox DCBusVoltage;
        private TextBox EngineState;
        private TextBox HVAmpHourMeter;
        private Label AmpHourMeterLabel;
        private Label label7;
        private Label label5;
        private Label label4;
        private Label label3;
        private TextBox WakeMonitor;
        private TextBox KSIMonitor;
        private TextBox A1Monitor;
        private TextBox A2Monitor;
        private TextBox LVAmpHourMeter;
        private Label label8;
        private TextBox HVPackCurrent;
        private GroupBox PackMasterGroupBox;
        private Label WakeMonitorLabel;
        private TextBox PackMasterTemperature;
        private Label label10;
        private TextBox LVBatteryCurrent;
        private Label label12;
        private TextBox PMHVLinkCurrent;
        private TextBox LVBatteryVoltage;
        private TextBox HVPackVoltage;
        private Label label13;
        private Label label15;
        private Label label14;
        private GroupBox groupBox2;
        private TextBox LVChargeCurrent;
        private Label label16;
        private Label label17;
        private TextBox DrivePower;
        private TextBox PMChargerMode;
        private Label label18;
        private TextBox RotorDirection;
        private Label RotorDirectionLabel;
        private TextBox FaultMonitor;
        private Label FaultMonitorLabel;
        private TextBox HVLinkCurrent;
        private TextBox HVLinkPower;
        private ToolStripMenuItem G2_HVLinkCurrent;
        private ToolStripMenuItem G1_HVLinkCurrent;
        private Label KTYLabelOne;
        private TextBox KTYTwoTemp;
        private TextBox KTYOneTemp;
        private Label KTYTwoLabel;
        private ToolStripMenuItem G1_HVLinkPower;
        private ToolStripMenuItem G2_HVLinkPower;
        private TextBox TorqueConstant;
        private Label label1;
        private ToolStripMenuItem G1_BatteryPower;
        private ToolStripMenuItem G1_BatteryCurrent;
        private ToolStripMenuItem G1_BatteryVoltage;
        private ToolStripMenuItem G1_UtilityPower;
        private ToolStripMenuItem G1_UtilityCurrent;
        private ToolStripMenuItem G1_UtilityVoltage;
        private ToolStripMenuItem G2_BatteryPower;
        private ToolStripMenuItem G2_BatteryCurrent;
        private ToolStripMenuItem G2_BatteryVoltage;
        private ToolStripMenuItem G2_UtilityPower;
        private ToolStripMenuItem G2_UtilityCurrent;
        private ToolStripMenuItem G2_UtilityVoltage;
        private ToolStripButton ShutDownButton;

        /// <summary>
        /// Every step that uses a handle comes after that handle is created, and both threads start
        /// only after all data initialisation, so the threads never run against uninitialised data
        /// objects.
        /// </summary>
        public MainScreen()
        {
            // Need this line for "InitialiseComponent" from
            // Visual Studio!
            InitializeComponent();

            MasterTabIndex = 0; // First screen, all screens 0-based
            MenuType = GraphMenuType.DRIVE_SELECTION;
            GraphOne = DriveDataType.MOTOR_CURRENT;
            GraphTwo = DriveDataType.MOTOR_VOLTAGE;

            ChargerOneType = ChargerDataType.BATTERY_CURRENT;
            ChargerTwoType = ChargerDataType.BATTERY_VOLTAGE;

            BMSSystemMode = PackMasterStatus.PACKMASTER_OFFLINE;
            DriveSystemMode = DriveSystemStatus.DRIVE_OFFLINE;

            // Whether we are able to receive from the BMS depends
            // on whether it's connected or not.
            // The program can still be compiled / run when the BMS
            // is powered off (enhanced flexibility).

            IMSFileList = new FileNames(VersionNumber);

            // Start our internal timer
            Inverter.Timer.Win32Timer.InitialiseTimer();

            // Initialisation
            messageData.InitialiseMessageData();

            // The ICEMan interface receives all seven data objects plus messageData, while the
            // RS485 interface below gets only settings, messages, diagnostics and drive data.
            ICEManHandle = new ICEManInterface(driveSettings, messageData,
                diagnosticData, chargerData, driveData,
                scopeData, batteryData, firmwareData);

            // The thread name shows in the debugger's thread list; priority is left at Normal, the
            // same as the RS485 thread.
            ICEManThreadCaller = new Thread(new ThreadStart(ICEManHandle.DoThread));
            ICEManThreadCaller.Name = "ICEManThread";
            ICEManThreadCaller.Priority = ThreadPriority.Normal;

            RS485Handle = new RS485Interface(driveSettings, messageData, 
                diagnosticData, driveData);

            // Like the ICEMan thread, it is configured here but left unstarted.
            ICEManRS485CommsThread = new Thread(new ThreadStart(RS485Handle.DoThread));
            ICEManRS485CommsThread.Name = "RS485Thread";
            ICEManRS485CommsThread.Priority = ThreadPriority.Normal;

            // Check for existing error log and open it (don't store 
            // connect/disconnect messages until connected)
            diagnosticData.Initialise(driveData);
            // The log is opened before either thread starts, so it is already open once
            // communication begins.
            diagnosticData.OpenErrorLogFile(IMSFileList.ErrorFile);

          
            // Firmware versions
            firmwareData.InitialiseFirmwareData(ICEManHandle);

            // Retrieve settings from file, or store some reasonable values
            driveSettings.InitialiseSettings(ICEManHandle, RS485Handle);
            // This runs after InitialiseSettings has been given both handles, and before
            // LogFrequency is copied into driveData on the next step.
            driveSettings.ReadSettingsFromFile(IMSFileList.SettingsFile);

            // For the moment, just set the frequency that we log things too
            driveData.LogFrequency = driveSettings.LogFrequency;

            // Battery data
            batteryData.InitialiseBatteryData(ICEManHandle);

            // Charger
            chargerData.InitialiseChargerRecord(ICEManHandle, RS485Handle);

            // Start the communications
            ICEManThreadCaller.Start();
            // From here on, the comms threads and the UI timer can access the shared data objects
            // at the same time.
            ICEManRS485CommsThread.Start();

            // Amend to the title the current software version number...
            this.Text += VersionNumber.ToString(4);

            // Set up our refresh timer for graph drawing and screen updating
            this.ScreenUpdateTimer = new System.Windows.Forms.Timer();
            // 1000 ms gives one screen and graph refresh per second.
            this.ScreenUpdateTimer.Interval = 1000;
            // ScreenUpdateTimer_Elapsed is attached before Start, so the first tick already goes
            // to it.
            this.ScreenUpdateTimer.Tick += new EventHandler(this.ScreenUpdateTimer_Elapsed);
            this.ScreenUpdateTimer.Start();
        }


        /// <summary>
        /// disposing is true when the form is disposed through Dispose or when it closes; when it
        /// is false, only the base class cleanup below runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The interfaces, the log file and the timer are managed objects, so they are released
            // only on this branch.
            if (disposing )
            {
                // Both comms interfaces are closed first, and the error log is closed only after
                // that.
                RS485Handle.Close();
                ICEManHandle.Close();
                
                diagnosticData.CloseErrorLogFile();

                // Null unless the designer added components to the container.
                if (components != null)
                {
                    components.Dispose();
                }

                // Null only if the constructor stopped before creating the timer; disposing it
                // stops further ticks.
                if( ScreenUpdateTimer != null )
                {
                    ScreenUpdateTimer.Dispose();
                }

            }

            // The base Form then releases its child controls and its window handle.
            base.Dispose(disposing);
        }
       
    }
}
