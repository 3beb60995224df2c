using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Inverter
{
    /// <summary>
    /// Summary description for Calibration.
    /// </summary>
    public partial class Calibration : Form
    {

        #region "Designer"

        /// <summary>
        /// Builds every tab, group box and control of the calibration form and wires their
        /// handlers. Each NumericUpDown sits between BeginInit and EndInit, so Minimum, Maximum and
        /// Value can be assigned in any order without the value being clamped part way through. In
        /// decimal literals the fourth int is the flags word: 65536, 131072, 196608 and 262144 give
        /// a scale of 1, 2, 3 and 4 decimal places, and -2147483648 sets the sign bit. So
        /// {122,0,0,131072} is 1.22, {12000,0,0,262144} is 1.2000, {1579,0,0,65536} is 157.9, and
        /// {1000,0,0,-2147483648} is -1000. The tab control starts on index 0, which is the
        /// PackMaster page because it is added first.
        /// </summary>
        private void InitializeComponent()
        {
            BMSCalibrationBox = new GroupBox();
            CellEightLabel = new Label();
            CellEightBias = new NumericUpDown();
            CellSevenBias = new NumericUpDown();
            CellSixBias = new NumericUpDown();
            CellFiveBias = new NumericUpDown();
            CellFourBias = new NumericUpDown();
            CellThreeBias = new NumericUpDown();
            CellTwoBias = new NumericUpDown();
            CellOneBias = new NumericUpDown();
            CellEightGain = new NumericUpDown();
            UpdateBMSGainData = new Button();
            BMSBoardIndex = new TextBox();
            NextBoard = new Button();
            PreviousBoard = new Button();
            CellSevenGain = new NumericUpDown();
            CellSevenLabel = new Label();
            CellTwoLabel = new Label();
            TempOffsetsBox = new GroupBox();
            SensorFourGain = new NumericUpDown();
            SensorThreeGain = new NumericUpDown();
            SensorTwoGain = new NumericUpDown();
            SensorOneGain = new NumericUpDown();
            SensorFourBias = new NumericUpDown();
            SensorFourLabel = new Label();
            SensorThreeBias = new NumericUpDown();
            SensorThreeLabel = new Label();
            SensorOneBias = new NumericUpDown();
            SensorTwoBias = new NumericUpDown();
            SensorTwoLabel = new Label();
            SensorOneLabel = new Label();
            CellThreeGain = new NumericUpDown();
            GainLabel = new Label();
            BiasLabel = new Label();
            CellTwoGain = new NumericUpDown();
            CellOneGain = new NumericUpDown();
            CellOneLabel = new Label();
            CellFourGain = new NumericUpDown();
            CellFourLabel = new Label();
            CellFiveGain = new NumericUpDown();
            CellThreeLabel = new Label();
            CellSixGain = new NumericUpDown();
            CellFiveLabel = new Label();
            CellSixLabel = new Label();
            Cancel = new Button();
            ChargerCalibrationBox = new GroupBox();
            InternalTempOffset = new NumericUpDown();
            HeatsinkTempOffset = new NumericUpDown();
            ChargeVoltageOffset = new TextBox();
            ChargeCurrentOffset = new TextBox();
            DCBusVoltageOffset = new TextBox();
            UtilityVoltageOffset = new TextBox();
            UtilityCurrentOffset = new TextBox();
            label1 = new Label();
            label2 = new Label();
            UtilityVoltageLabel = new Label();
            UtilityVoltageGain = new NumericUpDown();
            ChargeVoltageGain = new NumericUpDown();
            ChargeVoltageLabel = new Label();
            InternalTempGain = new NumericUpDown();
            HeatsinkTempGain = new NumericUpDown();
            InternalTempLabel = new Label();
            HeatsinkTempLabel = new Label();
            DCBusVoltageGain = new NumericUpDown();
            UtilityCurrentGain = new NumericUpDown();
            ChargeCurrentGain = new NumericUpDown();
            UtilityCurrentLabel = new Label();
            ChargeCurrentLabel = new Label();
            DCBusVoltageLabel = new Label();
            CalibrationTab = new TabControl();
            PackMasterTabPage = new TabPage();
            SavePackMasterGains = new Button();
            UpdatePackMasterGains = new Button();
            MeasurePackMasterOffsets = new Button();
            PackMasterGroupBox = new GroupBox();
            PM_TemperatureOffset = new NumericUpDown();
            PM_TemperatureGain = new NumericUpDown();
            label15 = new Label();
            PM_FaultMonitorOffset = new TextBox();
            PM_HVPackCurrentOffset = new TextBox();
            PM_FaultMonitorGain = new NumericUpDown();
            PM_HVPackCurrentGain = new NumericUpDown();
            PM_HVLinkVoltageOffset = new TextBox();
            PM_HVLinkVoltageGain = new NumericUpDown();
            PM_HVLinkCurrentOffset = new TextBox();
            PM_HVLinkCurrentGain = new NumericUpDown();
            PM_LVPackCurrentOffset = new TextBox();
            PM_LVPackCurrentGain = new NumericUpDown();
            PM_ChargeVoltageOffset = new TextBox();
            PM_ChargeVoltageGain = new NumericUpDown();
            PM_ChargeCurrentOffset = new TextBox();
            label13 = new Label();
            label14 = new Label();
            PM_ChargeCurrentGain = new NumericUpDown();
            label3 = new Label();
            label6 = new Label();
            label16 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label12 = new Label();
            BMSCalibrationTabPage = new TabPage();
            BMSSettingsGroupBox = new GroupBox();
            BMSPumpThreshold = new NumericUpDown();
            PumpVoltageLabel = new Label();
            SetBMSAddress = new Button();
            BMSBoardAddress = new NumericUpDown();
            SetBMSThresholds = new Button();
            BMSAddressLabel = new Label();
            CalculatorGroupBox = new GroupBox();
            Offset = new TextBox();
            Gain = new TextBox();
            CellSelectLabel = new Label();
            CellSelect = new ComboBox();
            CalculateButton = new Button();
            MeasureLow = new Button();
            MeasureHigh = new Button();
            HighLabel = new Label();
            LowLabel = new Label();
            DMMHigh = new TextBox();
            DMMLow = new TextBox();
            BMSHigh = new TextBox();
            BMSLow = new TextBox();
            MeasuredLabel = new Label();
            ReferenceLabel = new Label();
            BMSSettingsBox = new GroupBox();
            NumberCellLabel = new Label();
            NumberCells = new NumericUpDown();
            Configure = new Button();
            UniqueIDLabel = new Label();
            UniqueID1 = new NumericUpDown();
            UniqueID2 = new NumericUpDown();
            UniqueID3 = new NumericUpDown();
            UniqueID4 = new NumericUpDown();
            DriveCalibrationTabPage = new TabPage();
            HardwareConfigurationGroupbox = new GroupBox();
            label27 = new Label();
            label26 = new Label();
            label25 = new Label();
            DeratingReferenceC = new NumericUpDown();
            DeratingReferenceB = new NumericUpDown();
            DeratingReferenceA = new NumericUpDown();
            label19 = new Label();
            label18 = new Label();
            SaveDriveConfiguration = new Button();
            ICEManEVVersionMajor = new NumericUpDown();
            ICEManEVVersionMinor = new NumericUpDown();
            InterfaceVersionMinor = new NumericUpDown();
            InterfaceVersionMajor = new NumericUpDown();
            DCLinkVersionMajor = new NumericUpDown();
            DriverVersionMajor = new NumericUpDown();
            DCLinkVersionMinor = new NumericUpDown();
            DriverVersionMinor = new NumericUpDown();
            OverCurrentLimit = new NumericUpDown();
            IGBTCurrentLimit = new NumericUpDown();
            label24 = new Label();
            label23 = new Label();
            label22 = new Label();
            label21 = new Label();
            PhaseCVoltage = new TextBox();
            PhaseBVoltage = new TextBox();
            PhaseAVoltage = new TextBox();
            PhaseAVoltageLabel = new Label();
            CalibrationGroupBox = new GroupBox();
            KTYTwoGain = new NumericUpDown();
            BrakePressureOffset = new NumericUpDown();
            KTYTwoOffset = new NumericUpDown();
            ThrottleLevelOffset = new NumericUpDown();
            label20 = new Label();
            label11 = new Label();
            label10 = new Label();
            Aux4CurrentLabel = new Label();
            KTYOneGain = new NumericUpDown();
            KTYOneOffset = new NumericUpDown();
            Aux3CurrentLabel = new Label();
            label17 = new Label();
            Aux2CurrentLabel = new Label();
            Aux1CurrentLabel = new Label();
            Aux3CurrentOffset = new TextBox();
            Aux1CurrentOffset = new TextBox();
            Aux4CurrentOffset = new TextBox();
            Aux2CurrentOffset = new TextBox();
            Aux1CurrentGain = new NumericUpDown();
            Aux4CurrentGain = new NumericUpDown();
            BrakePressureGain = new NumericUpDown();
            Aux2CurrentGain = new NumericUpDown();
            Aux3CurrentGain = new NumericUpDown();
            ThrottleLevelGain = new NumericUpDown();
            SaveDriveGains = new Button();
            UpdateDriveGains = new Button();
            MeasureDriveOffsets = new Button();
            DCBusOffsetVoltage = new TextBox();
            DCLinkVoltageGain = new NumericUpDown();
            DCLinkVoltageLabel = new Label();
            LegCVoltageOffset = new TextBox();
            LegBVoltageOffset = new TextBox();
            LegAVoltageOffset = new TextBox();
            LegBVoltageLabel = new Label();
            LegCVoltageGain = new NumericUpDown();
            LegBVoltageGain = new NumericUpDown();
            LegAVoltageGain = new NumericUpDown();
            LegAVoltageLabel = new Label();
            LegCVoltageLabel = new Label();
            LegCCurrentOffset = new TextBox();
            LegBCurrentOffset = new TextBox();
            LegACurrentOffset = new TextBox();
            LegBCurrentlabel = new Label();
            LegCCurrentGain = new NumericUpDown();
            label4 = new Label();
            label5 = new Label();
            LegBCurrentGain = new NumericUpDown();
            LegACurrentGain = new NumericUpDown();
            LegACurrentLabel = new Label();
            LegCCurrentLabel = new Label();
            ChargerCalibrationTabPage = new TabPage();
            SaveChargerGains = new Button();
            UpdateChargerGains = new Button();
            MeasureChargerOffsets = new Button();
            TestingGroupBox = new GroupBox();
            ActuatorLabel = new Label();
            PeripheralOFF = new Button();
            PeripheralON = new Button();
            PeripheralBox = new ComboBox();
            FirmwareTapPage = new TabPage();
            Status = new TextBox();
            WriteEnable = new TextBox();
            BlockProtect = new TextBox();
            WENLabel = new Label();
            BPLabel = new Label();
            WPENLable = new Label();
            WriteProtectEnable = new TextBox();
            Upload = new Button();
            HexListView = new ListView();
            Address = new ColumnHeader();
            c0 = new ColumnHeader();
            c1 = new ColumnHeader();
            c2 = new ColumnHeader();
            c3 = new ColumnHeader();
            c4 = new ColumnHeader();
            c5 = new ColumnHeader();
            c6 = new ColumnHeader();
            c7 = new ColumnHeader();
            c8 = new ColumnHeader();
            c9 = new ColumnHeader();
            c10 = new ColumnHeader();
            c11 = new ColumnHeader();
            c12 = new ColumnHeader();
            c13 = new ColumnHeader();
            c14 = new ColumnHeader();
            c15 = new ColumnHeader();
            Progress = new ProgressBar();
            Verify = new Button();
            Open = new Button();
            FlashWriteCount = new TextBox();
            FlashWriteLabel = new Label();
            BMSCalibrationBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CellEightBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellSevenBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellSixBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellFiveBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellFourBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellThreeBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellTwoBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellOneBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellEightGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellSevenGain).BeginInit();
            TempOffsetsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SensorFourGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SensorThreeGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SensorTwoGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SensorOneGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SensorFourBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SensorThreeBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SensorOneBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SensorTwoBias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellThreeGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellTwoGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellOneGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellFourGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellFiveGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CellSixGain).BeginInit();
            ChargerCalibrationBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)InternalTempOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)HeatsinkTempOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UtilityVoltageGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChargeVoltageGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InternalTempGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)HeatsinkTempGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DCBusVoltageGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UtilityCurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChargeCurrentGain).BeginInit();
            CalibrationTab.SuspendLayout();
            PackMasterTabPage.SuspendLayout();
            PackMasterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PM_TemperatureOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PM_TemperatureGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PM_FaultMonitorGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PM_HVPackCurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PM_HVLinkVoltageGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PM_HVLinkCurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PM_LVPackCurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PM_ChargeVoltageGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PM_ChargeCurrentGain).BeginInit();
            BMSCalibrationTabPage.SuspendLayout();
            BMSSettingsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BMSPumpThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BMSBoardAddress).BeginInit();
            CalculatorGroupBox.SuspendLayout();
            BMSSettingsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumberCells).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UniqueID1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UniqueID2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UniqueID3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UniqueID4).BeginInit();
            DriveCalibrationTabPage.SuspendLayout();
            HardwareConfigurationGroupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DeratingReferenceC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DeratingReferenceB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DeratingReferenceA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ICEManEVVersionMajor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ICEManEVVersionMinor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InterfaceVersionMinor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InterfaceVersionMajor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DCLinkVersionMajor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DriverVersionMajor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DCLinkVersionMinor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DriverVersionMinor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OverCurrentLimit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)IGBTCurrentLimit).BeginInit();
            CalibrationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)KTYTwoGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BrakePressureOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)KTYTwoOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ThrottleLevelOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)KTYOneGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)KTYOneOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Aux1CurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Aux4CurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BrakePressureGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Aux2CurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Aux3CurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ThrottleLevelGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DCLinkVoltageGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LegCVoltageGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LegBVoltageGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LegAVoltageGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LegCCurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LegBCurrentGain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LegACurrentGain).BeginInit();
            ChargerCalibrationTabPage.SuspendLayout();
            TestingGroupBox.SuspendLayout();
            FirmwareTapPage.SuspendLayout();
            SuspendLayout();
            // 
            // BMSCalibrationBox
            // 
            BMSCalibrationBox.Controls.Add(CellEightLabel);
            BMSCalibrationBox.Controls.Add(CellEightBias);
            BMSCalibrationBox.Controls.Add(CellSevenBias);
            BMSCalibrationBox.Controls.Add(CellSixBias);
            BMSCalibrationBox.Controls.Add(CellFiveBias);
            BMSCalibrationBox.Controls.Add(CellFourBias);
            BMSCalibrationBox.Controls.Add(CellThreeBias);
            BMSCalibrationBox.Controls.Add(CellTwoBias);
            BMSCalibrationBox.Controls.Add(CellOneBias);
            BMSCalibrationBox.Controls.Add(CellEightGain);
            BMSCalibrationBox.Controls.Add(UpdateBMSGainData);
            BMSCalibrationBox.Controls.Add(BMSBoardIndex);
            BMSCalibrationBox.Controls.Add(NextBoard);
            BMSCalibrationBox.Controls.Add(PreviousBoard);
            BMSCalibrationBox.Controls.Add(CellSevenGain);
            BMSCalibrationBox.Controls.Add(CellSevenLabel);
            BMSCalibrationBox.Controls.Add(CellTwoLabel);
            BMSCalibrationBox.Controls.Add(TempOffsetsBox);
            BMSCalibrationBox.Controls.Add(CellThreeGain);
            BMSCalibrationBox.Controls.Add(GainLabel);
            BMSCalibrationBox.Controls.Add(BiasLabel);
            BMSCalibrationBox.Controls.Add(CellTwoGain);
            BMSCalibrationBox.Controls.Add(CellOneGain);
            BMSCalibrationBox.Controls.Add(CellOneLabel);
            BMSCalibrationBox.Controls.Add(CellFourGain);
            BMSCalibrationBox.Controls.Add(CellFourLabel);
            BMSCalibrationBox.Controls.Add(CellFiveGain);
            BMSCalibrationBox.Controls.Add(CellThreeLabel);
            BMSCalibrationBox.Controls.Add(CellSixGain);
            BMSCalibrationBox.Controls.Add(CellFiveLabel);
            BMSCalibrationBox.Controls.Add(CellSixLabel);
            BMSCalibrationBox.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BMSCalibrationBox.Location = new Point(6, 6);
            BMSCalibrationBox.Name = "BMSCalibrationBox";
            BMSCalibrationBox.Size = new Size(429, 521);
            BMSCalibrationBox.TabIndex = 0;
            BMSCalibrationBox.TabStop = false;
            BMSCalibrationBox.Text = "BMS Calibration Coefficients";
            // 
            // CellEightLabel
            // 
            CellEightLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellEightLabel.ForeColor = SystemColors.ControlText;
            CellEightLabel.Location = new Point(6, 316);
            CellEightLabel.Name = "CellEightLabel";
            CellEightLabel.Size = new Size(221, 24);
            CellEightLabel.TabIndex = 46;
            CellEightLabel.Text = "Cell Eight (mV/ADC count)";
            // 
            // CellEightBias
            // 
            CellEightBias.DecimalPlaces = 1;
            CellEightBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellEightBias.Location = new Point(236, 316);
            CellEightBias.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            CellEightBias.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            CellEightBias.Name = "CellEightBias";
            CellEightBias.Size = new Size(80, 26);
            CellEightBias.TabIndex = 45;
            CellEightBias.TextAlign = HorizontalAlignment.Center;
            // 
            // CellSevenBias
            // 
            CellSevenBias.DecimalPlaces = 1;
            CellSevenBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellSevenBias.Location = new Point(236, 284);
            CellSevenBias.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            CellSevenBias.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            CellSevenBias.Name = "CellSevenBias";
            CellSevenBias.Size = new Size(80, 26);
            CellSevenBias.TabIndex = 44;
            CellSevenBias.TextAlign = HorizontalAlignment.Center;
            // 
            // CellSixBias
            // 
            CellSixBias.DecimalPlaces = 1;
            CellSixBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellSixBias.Location = new Point(236, 252);
            CellSixBias.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            CellSixBias.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            CellSixBias.Name = "CellSixBias";
            CellSixBias.Size = new Size(80, 26);
            CellSixBias.TabIndex = 43;
            CellSixBias.TextAlign = HorizontalAlignment.Center;
            // 
            // CellFiveBias
            // 
            CellFiveBias.DecimalPlaces = 1;
            CellFiveBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellFiveBias.Location = new Point(236, 220);
            CellFiveBias.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            CellFiveBias.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            CellFiveBias.Name = "CellFiveBias";
            CellFiveBias.Size = new Size(80, 26);
            CellFiveBias.TabIndex = 42;
            CellFiveBias.TextAlign = HorizontalAlignment.Center;
            // 
            // CellFourBias
            // 
            CellFourBias.DecimalPlaces = 1;
            CellFourBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellFourBias.Location = new Point(236, 188);
            CellFourBias.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            CellFourBias.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            CellFourBias.Name = "CellFourBias";
            CellFourBias.Size = new Size(80, 26);
            CellFourBias.TabIndex = 41;
            CellFourBias.TextAlign = HorizontalAlignment.Center;
            // 
            // CellThreeBias
            // 
            CellThreeBias.DecimalPlaces = 1;
            CellThreeBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellThreeBias.Location = new Point(236, 156);
            CellThreeBias.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            CellThreeBias.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            CellThreeBias.Name = "CellThreeBias";
            CellThreeBias.Size = new Size(80, 26);
            CellThreeBias.TabIndex = 40;
            CellThreeBias.TextAlign = HorizontalAlignment.Center;
            // 
            // CellTwoBias
            // 
            CellTwoBias.DecimalPlaces = 1;
            CellTwoBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellTwoBias.Location = new Point(236, 124);
            CellTwoBias.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            CellTwoBias.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            CellTwoBias.Name = "CellTwoBias";
            CellTwoBias.Size = new Size(80, 26);
            CellTwoBias.TabIndex = 39;
            CellTwoBias.TextAlign = HorizontalAlignment.Center;
            // 
            // CellOneBias
            // 
            CellOneBias.DecimalPlaces = 1;
            CellOneBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellOneBias.Location = new Point(236, 92);
            CellOneBias.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            CellOneBias.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            CellOneBias.Name = "CellOneBias";
            CellOneBias.Size = new Size(80, 26);
            CellOneBias.TabIndex = 38;
            CellOneBias.TextAlign = HorizontalAlignment.Center;
            // 
            // CellEightGain
            // 
            CellEightGain.DecimalPlaces = 4;
            CellEightGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellEightGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            CellEightGain.Location = new Point(325, 316);
            CellEightGain.Maximum = new decimal(new int[] {
            33000,
            0,
            0,
            0});
            CellEightGain.Minimum = new decimal(new int[] {
            33000,
            0,
            0,
            -2147483648});
            CellEightGain.Name = "CellEightGain";
            CellEightGain.Size = new Size(80, 26);
            CellEightGain.TabIndex = 37;
            CellEightGain.TextAlign = HorizontalAlignment.Center;
            CellEightGain.Value = new decimal(new int[] {
            122,
            0,
            0,
            131072});
            // 
            // UpdateBMSGainData
            // 
            UpdateBMSGainData.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UpdateBMSGainData.ForeColor = SystemColors.ControlText;
            UpdateBMSGainData.Location = new Point(325, 36);
            UpdateBMSGainData.Name = "UpdateBMSGainData";
            UpdateBMSGainData.Size = new Size(80, 27);
            UpdateBMSGainData.TabIndex = 36;
            UpdateBMSGainData.Text = "Update";
            UpdateBMSGainData.UseVisualStyleBackColor = true;
            UpdateBMSGainData.Click += new EventHandler(UpdateBMSGainData_Click);
            // 
            // BMSBoardIndex
            // 
            BMSBoardIndex.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BMSBoardIndex.Location = new Point(72, 33);
            BMSBoardIndex.Name = "BMSBoardIndex";
            BMSBoardIndex.Size = new Size(68, 29);
            BMSBoardIndex.TabIndex = 35;
            BMSBoardIndex.TextAlign = HorizontalAlignment.Center;
            // 
            // NextBoard
            // 
            NextBoard.ForeColor = SystemColors.ControlText;
            NextBoard.Location = new Point(146, 32);
            NextBoard.Name = "NextBoard";
            NextBoard.Size = new Size(60, 32);
            NextBoard.TabIndex = 34;
            NextBoard.Text = ">>";
            NextBoard.UseVisualStyleBackColor = true;
            NextBoard.Click += new EventHandler(NextBoard_Click);
            // 
            // PreviousBoard
            // 
            PreviousBoard.ForeColor = SystemColors.ControlText;
            PreviousBoard.Location = new Point(6, 32);
            PreviousBoard.Name = "PreviousBoard";
            PreviousBoard.Size = new Size(60, 32);
            PreviousBoard.TabIndex = 33;
            PreviousBoard.Text = "<<";
            PreviousBoard.UseVisualStyleBackColor = true;
            PreviousBoard.Click += new EventHandler(PreviousBoard_Click);
            // 
            // CellSevenGain
            // 
            CellSevenGain.DecimalPlaces = 4;
            CellSevenGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellSevenGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            CellSevenGain.Location = new Point(325, 284);
            CellSevenGain.Maximum = new decimal(new int[] {
            33000,
            0,
            0,
            0});
            CellSevenGain.Minimum = new decimal(new int[] {
            33000,
            0,
            0,
            -2147483648});
            CellSevenGain.Name = "CellSevenGain";
            CellSevenGain.Size = new Size(80, 26);
            CellSevenGain.TabIndex = 32;
            CellSevenGain.TextAlign = HorizontalAlignment.Center;
            CellSevenGain.Value = new decimal(new int[] {
            122,
            0,
            0,
            131072});
            // 
            // CellSevenLabel
            // 
            CellSevenLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellSevenLabel.ForeColor = SystemColors.ControlText;
            CellSevenLabel.Location = new Point(6, 284);
            CellSevenLabel.Name = "CellSevenLabel";
            CellSevenLabel.Size = new Size(221, 24);
            CellSevenLabel.TabIndex = 31;
            CellSevenLabel.Text = "Cell Seven (mV/ADC count)";
            // 
            // CellTwoLabel
            // 
            CellTwoLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellTwoLabel.ForeColor = SystemColors.ControlText;
            CellTwoLabel.Location = new Point(6, 124);
            CellTwoLabel.Name = "CellTwoLabel";
            CellTwoLabel.Size = new Size(213, 24);
            CellTwoLabel.TabIndex = 23;
            CellTwoLabel.Text = "Cell Two (mV/ADC count)";
            // 
            // TempOffsetsBox
            // 
            TempOffsetsBox.Controls.Add(SensorFourGain);
            TempOffsetsBox.Controls.Add(SensorThreeGain);
            TempOffsetsBox.Controls.Add(SensorTwoGain);
            TempOffsetsBox.Controls.Add(SensorOneGain);
            TempOffsetsBox.Controls.Add(SensorFourBias);
            TempOffsetsBox.Controls.Add(SensorFourLabel);
            TempOffsetsBox.Controls.Add(SensorThreeBias);
            TempOffsetsBox.Controls.Add(SensorThreeLabel);
            TempOffsetsBox.Controls.Add(SensorOneBias);
            TempOffsetsBox.Controls.Add(SensorTwoBias);
            TempOffsetsBox.Controls.Add(SensorTwoLabel);
            TempOffsetsBox.Controls.Add(SensorOneLabel);
            TempOffsetsBox.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            TempOffsetsBox.Location = new Point(6, 351);
            TempOffsetsBox.Name = "TempOffsetsBox";
            TempOffsetsBox.Size = new Size(410, 164);
            TempOffsetsBox.TabIndex = 13;
            TempOffsetsBox.TabStop = false;
            TempOffsetsBox.Text = "Temperature Sensor Offsets";
            // 
            // SensorFourGain
            // 
            SensorFourGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorFourGain.Location = new Point(319, 122);
            SensorFourGain.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            SensorFourGain.Name = "SensorFourGain";
            SensorFourGain.Size = new Size(80, 26);
            SensorFourGain.TabIndex = 35;
            SensorFourGain.TextAlign = HorizontalAlignment.Center;
            SensorFourGain.Value = new decimal(new int[] {
            3125,
            0,
            0,
            0});
            // 
            // SensorThreeGain
            // 
            SensorThreeGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorThreeGain.Location = new Point(319, 90);
            SensorThreeGain.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            SensorThreeGain.Name = "SensorThreeGain";
            SensorThreeGain.Size = new Size(80, 26);
            SensorThreeGain.TabIndex = 34;
            SensorThreeGain.TextAlign = HorizontalAlignment.Center;
            SensorThreeGain.Value = new decimal(new int[] {
            3125,
            0,
            0,
            0});
            // 
            // SensorTwoGain
            // 
            SensorTwoGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorTwoGain.Location = new Point(319, 58);
            SensorTwoGain.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            SensorTwoGain.Name = "SensorTwoGain";
            SensorTwoGain.Size = new Size(80, 26);
            SensorTwoGain.TabIndex = 33;
            SensorTwoGain.TextAlign = HorizontalAlignment.Center;
            SensorTwoGain.Value = new decimal(new int[] {
            3125,
            0,
            0,
            0});
            // 
            // SensorOneGain
            // 
            SensorOneGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorOneGain.Location = new Point(319, 26);
            SensorOneGain.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            SensorOneGain.Name = "SensorOneGain";
            SensorOneGain.Size = new Size(80, 26);
            SensorOneGain.TabIndex = 32;
            SensorOneGain.TextAlign = HorizontalAlignment.Center;
            SensorOneGain.Value = new decimal(new int[] {
            3125,
            0,
            0,
            0});
            // 
            // SensorFourBias
            // 
            SensorFourBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorFourBias.Location = new Point(230, 122);
            SensorFourBias.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            SensorFourBias.Name = "SensorFourBias";
            SensorFourBias.Size = new Size(80, 26);
            SensorFourBias.TabIndex = 31;
            SensorFourBias.TextAlign = HorizontalAlignment.Center;
            SensorFourBias.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // SensorFourLabel
            // 
            SensorFourLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorFourLabel.ForeColor = SystemColors.ControlText;
            SensorFourLabel.Location = new Point(6, 124);
            SensorFourLabel.Name = "SensorFourLabel";
            SensorFourLabel.Size = new Size(215, 24);
            SensorFourLabel.TabIndex = 30;
            SensorFourLabel.Text = "Temperature Sensor Four";
            // 
            // SensorThreeBias
            // 
            SensorThreeBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorThreeBias.Location = new Point(230, 90);
            SensorThreeBias.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            SensorThreeBias.Name = "SensorThreeBias";
            SensorThreeBias.Size = new Size(80, 26);
            SensorThreeBias.TabIndex = 29;
            SensorThreeBias.TextAlign = HorizontalAlignment.Center;
            SensorThreeBias.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // SensorThreeLabel
            // 
            SensorThreeLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorThreeLabel.ForeColor = SystemColors.ControlText;
            SensorThreeLabel.Location = new Point(6, 92);
            SensorThreeLabel.Name = "SensorThreeLabel";
            SensorThreeLabel.Size = new Size(215, 24);
            SensorThreeLabel.TabIndex = 28;
            SensorThreeLabel.Text = "Temperature Sensor Three";
            // 
            // SensorOneBias
            // 
            SensorOneBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorOneBias.Location = new Point(230, 26);
            SensorOneBias.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            SensorOneBias.Name = "SensorOneBias";
            SensorOneBias.Size = new Size(80, 26);
            SensorOneBias.TabIndex = 26;
            SensorOneBias.TextAlign = HorizontalAlignment.Center;
            SensorOneBias.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // SensorTwoBias
            // 
            SensorTwoBias.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorTwoBias.Location = new Point(230, 58);
            SensorTwoBias.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            SensorTwoBias.Name = "SensorTwoBias";
            SensorTwoBias.Size = new Size(80, 26);
            SensorTwoBias.TabIndex = 27;
            SensorTwoBias.TextAlign = HorizontalAlignment.Center;
            SensorTwoBias.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // SensorTwoLabel
            // 
            SensorTwoLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorTwoLabel.ForeColor = SystemColors.ControlText;
            SensorTwoLabel.Location = new Point(6, 60);
            SensorTwoLabel.Name = "SensorTwoLabel";
            SensorTwoLabel.Size = new Size(201, 24);
            SensorTwoLabel.TabIndex = 24;
            SensorTwoLabel.Text = "Temperature SensorTwo";
            // 
            // SensorOneLabel
            // 
            SensorOneLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SensorOneLabel.ForeColor = SystemColors.ControlText;
            SensorOneLabel.Location = new Point(6, 28);
            SensorOneLabel.Name = "SensorOneLabel";
            SensorOneLabel.Size = new Size(201, 24);
            SensorOneLabel.TabIndex = 25;
            SensorOneLabel.Text = "Temperature Sensor One";
            // 
            // CellThreeGain
            // 
            CellThreeGain.DecimalPlaces = 4;
            CellThreeGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellThreeGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            CellThreeGain.Location = new Point(325, 156);
            CellThreeGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            CellThreeGain.Name = "CellThreeGain";
            CellThreeGain.Size = new Size(80, 26);
            CellThreeGain.TabIndex = 21;
            CellThreeGain.TextAlign = HorizontalAlignment.Center;
            CellThreeGain.Value = new decimal(new int[] {
            12000,
            0,
            0,
            262144});
            // 
            // GainLabel
            // 
            GainLabel.AutoSize = true;
            GainLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            GainLabel.Location = new Point(338, 68);
            GainLabel.Name = "GainLabel";
            GainLabel.Size = new Size(43, 20);
            GainLabel.TabIndex = 14;
            GainLabel.Text = "Gain";
            // 
            // BiasLabel
            // 
            BiasLabel.AutoSize = true;
            BiasLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BiasLabel.Location = new Point(242, 68);
            BiasLabel.Name = "BiasLabel";
            BiasLabel.Size = new Size(53, 20);
            BiasLabel.TabIndex = 13;
            BiasLabel.Text = "Offset";
            // 
            // CellTwoGain
            // 
            CellTwoGain.DecimalPlaces = 4;
            CellTwoGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellTwoGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            CellTwoGain.Location = new Point(325, 124);
            CellTwoGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            CellTwoGain.Name = "CellTwoGain";
            CellTwoGain.Size = new Size(80, 26);
            CellTwoGain.TabIndex = 6;
            CellTwoGain.TextAlign = HorizontalAlignment.Center;
            CellTwoGain.Value = new decimal(new int[] {
            12000,
            0,
            0,
            262144});
            // 
            // CellOneGain
            // 
            CellOneGain.DecimalPlaces = 4;
            CellOneGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellOneGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            CellOneGain.Location = new Point(325, 92);
            CellOneGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            CellOneGain.Name = "CellOneGain";
            CellOneGain.Size = new Size(80, 26);
            CellOneGain.TabIndex = 0;
            CellOneGain.TextAlign = HorizontalAlignment.Center;
            CellOneGain.Value = new decimal(new int[] {
            12200,
            0,
            0,
            262144});
            // 
            // CellOneLabel
            // 
            CellOneLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellOneLabel.ForeColor = SystemColors.ControlText;
            CellOneLabel.Location = new Point(6, 92);
            CellOneLabel.Name = "CellOneLabel";
            CellOneLabel.Size = new Size(213, 24);
            CellOneLabel.TabIndex = 2;
            CellOneLabel.Text = "Cell One (mV/ADC count)";
            // 
            // CellFourGain
            // 
            CellFourGain.DecimalPlaces = 4;
            CellFourGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellFourGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            CellFourGain.Location = new Point(325, 188);
            CellFourGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            CellFourGain.Name = "CellFourGain";
            CellFourGain.Size = new Size(80, 26);
            CellFourGain.TabIndex = 0;
            CellFourGain.TextAlign = HorizontalAlignment.Center;
            CellFourGain.Value = new decimal(new int[] {
            12000,
            0,
            0,
            262144});
            // 
            // CellFourLabel
            // 
            CellFourLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellFourLabel.ForeColor = SystemColors.ControlText;
            CellFourLabel.Location = new Point(6, 188);
            CellFourLabel.Name = "CellFourLabel";
            CellFourLabel.Size = new Size(213, 24);
            CellFourLabel.TabIndex = 5;
            CellFourLabel.Text = "Cell Four (mV/ADC count)";
            // 
            // CellFiveGain
            // 
            CellFiveGain.DecimalPlaces = 4;
            CellFiveGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellFiveGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            CellFiveGain.Location = new Point(325, 220);
            CellFiveGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            CellFiveGain.Name = "CellFiveGain";
            CellFiveGain.Size = new Size(80, 26);
            CellFiveGain.TabIndex = 4;
            CellFiveGain.TextAlign = HorizontalAlignment.Center;
            CellFiveGain.Value = new decimal(new int[] {
            12000,
            0,
            0,
            262144});
            // 
            // CellThreeLabel
            // 
            CellThreeLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellThreeLabel.ForeColor = SystemColors.ControlText;
            CellThreeLabel.Location = new Point(6, 156);
            CellThreeLabel.Name = "CellThreeLabel";
            CellThreeLabel.Size = new Size(213, 24);
            CellThreeLabel.TabIndex = 0;
            CellThreeLabel.Text = "Cell Three (mV/ADC count)";
            // 
            // CellSixGain
            // 
            CellSixGain.DecimalPlaces = 4;
            CellSixGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellSixGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            CellSixGain.Location = new Point(325, 252);
            CellSixGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            CellSixGain.Name = "CellSixGain";
            CellSixGain.Size = new Size(80, 26);
            CellSixGain.TabIndex = 3;
            CellSixGain.TextAlign = HorizontalAlignment.Center;
            CellSixGain.Value = new decimal(new int[] {
            122,
            0,
            0,
            131072});
            // 
            // CellFiveLabel
            // 
            CellFiveLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellFiveLabel.ForeColor = SystemColors.ControlText;
            CellFiveLabel.Location = new Point(6, 220);
            CellFiveLabel.Name = "CellFiveLabel";
            CellFiveLabel.Size = new Size(213, 24);
            CellFiveLabel.TabIndex = 2;
            CellFiveLabel.Text = "Cell Five (mV/ADC count)";
            // 
            // CellSixLabel
            // 
            CellSixLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellSixLabel.ForeColor = SystemColors.ControlText;
            CellSixLabel.Location = new Point(6, 252);
            CellSixLabel.Name = "CellSixLabel";
            CellSixLabel.Size = new Size(213, 24);
            CellSixLabel.TabIndex = 1;
            CellSixLabel.Text = "Cell Six (mv/ADC count)";
            // 
            // Cancel
            // 
            Cancel.DialogResult = DialogResult.Cancel;
            Cancel.FlatStyle = FlatStyle.System;
            Cancel.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Cancel.Location = new Point(325, 619);
            Cancel.Name = "Cancel";
            Cancel.Size = new Size(159, 55);
            Cancel.TabIndex = 2;
            Cancel.Text = "Cancel";
            Cancel.Click += new EventHandler(Cancel_Click);
            // 
            // ChargerCalibrationBox
            // 
            ChargerCalibrationBox.Controls.Add(InternalTempOffset);
            ChargerCalibrationBox.Controls.Add(HeatsinkTempOffset);
            ChargerCalibrationBox.Controls.Add(ChargeVoltageOffset);
            ChargerCalibrationBox.Controls.Add(ChargeCurrentOffset);
            ChargerCalibrationBox.Controls.Add(DCBusVoltageOffset);
            ChargerCalibrationBox.Controls.Add(UtilityVoltageOffset);
            ChargerCalibrationBox.Controls.Add(UtilityCurrentOffset);
            ChargerCalibrationBox.Controls.Add(label1);
            ChargerCalibrationBox.Controls.Add(label2);
            ChargerCalibrationBox.Controls.Add(UtilityVoltageLabel);
            ChargerCalibrationBox.Controls.Add(UtilityVoltageGain);
            ChargerCalibrationBox.Controls.Add(ChargeVoltageGain);
            ChargerCalibrationBox.Controls.Add(ChargeVoltageLabel);
            ChargerCalibrationBox.Controls.Add(InternalTempGain);
            ChargerCalibrationBox.Controls.Add(HeatsinkTempGain);
            ChargerCalibrationBox.Controls.Add(InternalTempLabel);
            ChargerCalibrationBox.Controls.Add(HeatsinkTempLabel);
            ChargerCalibrationBox.Controls.Add(DCBusVoltageGain);
            ChargerCalibrationBox.Controls.Add(UtilityCurrentGain);
            ChargerCalibrationBox.Controls.Add(ChargeCurrentGain);
            ChargerCalibrationBox.Controls.Add(UtilityCurrentLabel);
            ChargerCalibrationBox.Controls.Add(ChargeCurrentLabel);
            ChargerCalibrationBox.Controls.Add(DCBusVoltageLabel);
            ChargerCalibrationBox.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ChargerCalibrationBox.Location = new Point(6, 6);
            ChargerCalibrationBox.Name = "ChargerCalibrationBox";
            ChargerCalibrationBox.Size = new Size(444, 333);
            ChargerCalibrationBox.TabIndex = 9;
            ChargerCalibrationBox.TabStop = false;
            ChargerCalibrationBox.Text = "Charger Coefficients";
            // 
            // InternalTempOffset
            // 
            InternalTempOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            InternalTempOffset.Location = new Point(267, 233);
            InternalTempOffset.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            InternalTempOffset.Name = "InternalTempOffset";
            InternalTempOffset.Size = new Size(80, 26);
            InternalTempOffset.TabIndex = 43;
            InternalTempOffset.TextAlign = HorizontalAlignment.Center;
            InternalTempOffset.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // HeatsinkTempOffset
            // 
            HeatsinkTempOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            HeatsinkTempOffset.Location = new Point(267, 200);
            HeatsinkTempOffset.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            HeatsinkTempOffset.Name = "HeatsinkTempOffset";
            HeatsinkTempOffset.Size = new Size(80, 26);
            HeatsinkTempOffset.TabIndex = 36;
            HeatsinkTempOffset.TextAlign = HorizontalAlignment.Center;
            HeatsinkTempOffset.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // ChargeVoltageOffset
            // 
            ChargeVoltageOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ChargeVoltageOffset.Location = new Point(267, 169);
            ChargeVoltageOffset.Name = "ChargeVoltageOffset";
            ChargeVoltageOffset.Size = new Size(80, 26);
            ChargeVoltageOffset.TabIndex = 42;
            ChargeVoltageOffset.Text = "-";
            ChargeVoltageOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // ChargeCurrentOffset
            // 
            ChargeCurrentOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ChargeCurrentOffset.Location = new Point(267, 137);
            ChargeCurrentOffset.Name = "ChargeCurrentOffset";
            ChargeCurrentOffset.Size = new Size(80, 26);
            ChargeCurrentOffset.TabIndex = 41;
            ChargeCurrentOffset.Text = "-";
            ChargeCurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // DCBusVoltageOffset
            // 
            DCBusVoltageOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DCBusVoltageOffset.Location = new Point(267, 105);
            DCBusVoltageOffset.Name = "DCBusVoltageOffset";
            DCBusVoltageOffset.Size = new Size(80, 26);
            DCBusVoltageOffset.TabIndex = 40;
            DCBusVoltageOffset.Text = "-";
            DCBusVoltageOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // UtilityVoltageOffset
            // 
            UtilityVoltageOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UtilityVoltageOffset.Location = new Point(267, 73);
            UtilityVoltageOffset.Name = "UtilityVoltageOffset";
            UtilityVoltageOffset.Size = new Size(80, 26);
            UtilityVoltageOffset.TabIndex = 39;
            UtilityVoltageOffset.Text = "-";
            UtilityVoltageOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // UtilityCurrentOffset
            // 
            UtilityCurrentOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UtilityCurrentOffset.Location = new Point(267, 41);
            UtilityCurrentOffset.Name = "UtilityCurrentOffset";
            UtilityCurrentOffset.Size = new Size(80, 26);
            UtilityCurrentOffset.TabIndex = 38;
            UtilityCurrentOffset.Text = "-";
            UtilityCurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label1.Location = new Point(371, 18);
            label1.Name = "label1";
            label1.Size = new Size(43, 20);
            label1.TabIndex = 37;
            label1.Text = "Gain";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label2.Location = new Point(278, 18);
            label2.Name = "label2";
            label2.Size = new Size(53, 20);
            label2.TabIndex = 36;
            label2.Text = "Offset";
            // 
            // UtilityVoltageLabel
            // 
            UtilityVoltageLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UtilityVoltageLabel.ForeColor = SystemColors.ControlText;
            UtilityVoltageLabel.Location = new Point(6, 73);
            UtilityVoltageLabel.Name = "UtilityVoltageLabel";
            UtilityVoltageLabel.Size = new Size(255, 28);
            UtilityVoltageLabel.TabIndex = 34;
            UtilityVoltageLabel.Text = "Utility Voltage (mV/ADC Count)";
            // 
            // UtilityVoltageGain
            // 
            UtilityVoltageGain.DecimalPlaces = 2;
            UtilityVoltageGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UtilityVoltageGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            UtilityVoltageGain.Location = new Point(353, 73);
            UtilityVoltageGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            UtilityVoltageGain.Name = "UtilityVoltageGain";
            UtilityVoltageGain.Size = new Size(80, 26);
            UtilityVoltageGain.TabIndex = 33;
            UtilityVoltageGain.TextAlign = HorizontalAlignment.Center;
            UtilityVoltageGain.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // ChargeVoltageGain
            // 
            ChargeVoltageGain.DecimalPlaces = 2;
            ChargeVoltageGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ChargeVoltageGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            ChargeVoltageGain.Location = new Point(353, 169);
            ChargeVoltageGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            ChargeVoltageGain.Name = "ChargeVoltageGain";
            ChargeVoltageGain.Size = new Size(80, 26);
            ChargeVoltageGain.TabIndex = 30;
            ChargeVoltageGain.TextAlign = HorizontalAlignment.Center;
            ChargeVoltageGain.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // ChargeVoltageLabel
            // 
            ChargeVoltageLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ChargeVoltageLabel.ForeColor = SystemColors.ControlText;
            ChargeVoltageLabel.Location = new Point(6, 169);
            ChargeVoltageLabel.Name = "ChargeVoltageLabel";
            ChargeVoltageLabel.Size = new Size(255, 28);
            ChargeVoltageLabel.TabIndex = 29;
            ChargeVoltageLabel.Text = "Charge Voltage (mV/ADC Count)";
            // 
            // InternalTempGain
            // 
            InternalTempGain.DecimalPlaces = 2;
            InternalTempGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            InternalTempGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            InternalTempGain.Location = new Point(353, 233);
            InternalTempGain.Name = "InternalTempGain";
            InternalTempGain.Size = new Size(80, 26);
            InternalTempGain.TabIndex = 28;
            InternalTempGain.TextAlign = HorizontalAlignment.Center;
            InternalTempGain.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // HeatsinkTempGain
            // 
            HeatsinkTempGain.DecimalPlaces = 2;
            HeatsinkTempGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            HeatsinkTempGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            HeatsinkTempGain.Location = new Point(353, 201);
            HeatsinkTempGain.Name = "HeatsinkTempGain";
            HeatsinkTempGain.Size = new Size(80, 26);
            HeatsinkTempGain.TabIndex = 27;
            HeatsinkTempGain.TextAlign = HorizontalAlignment.Center;
            HeatsinkTempGain.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // InternalTempLabel
            // 
            InternalTempLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            InternalTempLabel.ForeColor = SystemColors.ControlText;
            InternalTempLabel.Location = new Point(6, 230);
            InternalTempLabel.Name = "InternalTempLabel";
            InternalTempLabel.Size = new Size(240, 28);
            InternalTempLabel.TabIndex = 26;
            InternalTempLabel.Text = "Internal Temperature";
            // 
            // HeatsinkTempLabel
            // 
            HeatsinkTempLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            HeatsinkTempLabel.ForeColor = SystemColors.ControlText;
            HeatsinkTempLabel.Location = new Point(6, 200);
            HeatsinkTempLabel.Name = "HeatsinkTempLabel";
            HeatsinkTempLabel.Size = new Size(240, 28);
            HeatsinkTempLabel.TabIndex = 24;
            HeatsinkTempLabel.Text = "Heatsink Temperature";
            // 
            // DCBusVoltageGain
            // 
            DCBusVoltageGain.DecimalPlaces = 2;
            DCBusVoltageGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DCBusVoltageGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            DCBusVoltageGain.Location = new Point(353, 105);
            DCBusVoltageGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            DCBusVoltageGain.Name = "DCBusVoltageGain";
            DCBusVoltageGain.Size = new Size(80, 26);
            DCBusVoltageGain.TabIndex = 22;
            DCBusVoltageGain.TextAlign = HorizontalAlignment.Center;
            DCBusVoltageGain.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // UtilityCurrentGain
            // 
            UtilityCurrentGain.DecimalPlaces = 3;
            UtilityCurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UtilityCurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            UtilityCurrentGain.Location = new Point(353, 41);
            UtilityCurrentGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            UtilityCurrentGain.Name = "UtilityCurrentGain";
            UtilityCurrentGain.Size = new Size(80, 26);
            UtilityCurrentGain.TabIndex = 21;
            UtilityCurrentGain.TextAlign = HorizontalAlignment.Center;
            UtilityCurrentGain.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // ChargeCurrentGain
            // 
            ChargeCurrentGain.DecimalPlaces = 3;
            ChargeCurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ChargeCurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            ChargeCurrentGain.Location = new Point(353, 137);
            ChargeCurrentGain.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            ChargeCurrentGain.Name = "ChargeCurrentGain";
            ChargeCurrentGain.Size = new Size(80, 26);
            ChargeCurrentGain.TabIndex = 20;
            ChargeCurrentGain.TextAlign = HorizontalAlignment.Center;
            ChargeCurrentGain.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // UtilityCurrentLabel
            // 
            UtilityCurrentLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UtilityCurrentLabel.ForeColor = SystemColors.ControlText;
            UtilityCurrentLabel.Location = new Point(6, 41);
            UtilityCurrentLabel.Name = "UtilityCurrentLabel";
            UtilityCurrentLabel.Size = new Size(235, 28);
            UtilityCurrentLabel.TabIndex = 4;
            UtilityCurrentLabel.Text = "Utility Current (mA/ADC Count)";
            // 
            // ChargeCurrentLabel
            // 
            ChargeCurrentLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ChargeCurrentLabel.ForeColor = SystemColors.ControlText;
            ChargeCurrentLabel.Location = new Point(6, 137);
            ChargeCurrentLabel.Name = "ChargeCurrentLabel";
            ChargeCurrentLabel.Size = new Size(255, 28);
            ChargeCurrentLabel.TabIndex = 3;
            ChargeCurrentLabel.Text = "Charge Current (mA/ADC Count)";
            // 
            // DCBusVoltageLabel
            // 
            DCBusVoltageLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DCBusVoltageLabel.ForeColor = SystemColors.ControlText;
            DCBusVoltageLabel.Location = new Point(6, 105);
            DCBusVoltageLabel.Name = "DCBusVoltageLabel";
            DCBusVoltageLabel.Size = new Size(255, 28);
            DCBusVoltageLabel.TabIndex = 0;
            DCBusVoltageLabel.Text = "DC Bus Voltage (mV/ADC Count)";
            // 
            // CalibrationTab
            // 
            CalibrationTab.Controls.Add(PackMasterTabPage);
            CalibrationTab.Controls.Add(BMSCalibrationTabPage);
            CalibrationTab.Controls.Add(DriveCalibrationTabPage);
            CalibrationTab.Controls.Add(ChargerCalibrationTabPage);
            CalibrationTab.Controls.Add(FirmwareTapPage);
            CalibrationTab.Location = new Point(12, 12);
            CalibrationTab.Name = "CalibrationTab";
            CalibrationTab.SelectedIndex = 0;
            CalibrationTab.Size = new Size(792, 591);
            CalibrationTab.TabIndex = 34;
            // 
            // PackMasterTabPage
            // 
            PackMasterTabPage.Controls.Add(SavePackMasterGains);
            PackMasterTabPage.Controls.Add(UpdatePackMasterGains);
            PackMasterTabPage.Controls.Add(MeasurePackMasterOffsets);
            PackMasterTabPage.Controls.Add(PackMasterGroupBox);
            PackMasterTabPage.Location = new Point(4, 29);
            PackMasterTabPage.Name = "PackMasterTabPage";
            PackMasterTabPage.Size = new Size(784, 558);
            PackMasterTabPage.TabIndex = 4;
            PackMasterTabPage.Text = "PackMaster";
            PackMasterTabPage.UseVisualStyleBackColor = true;
            // 
            // SavePackMasterGains
            // 
            SavePackMasterGains.Location = new Point(287, 440);
            SavePackMasterGains.Name = "SavePackMasterGains";
            SavePackMasterGains.Size = new Size(136, 29);
            SavePackMasterGains.TabIndex = 52;
            SavePackMasterGains.Text = "Save Gains";
            SavePackMasterGains.UseVisualStyleBackColor = true;
            SavePackMasterGains.Click += new EventHandler(SavePackMasterGains_Click);
            // 
            // UpdatePackMasterGains
            // 
            UpdatePackMasterGains.Location = new Point(145, 440);
            UpdatePackMasterGains.Name = "UpdatePackMasterGains";
            UpdatePackMasterGains.Size = new Size(136, 29);
            UpdatePackMasterGains.TabIndex = 51;
            UpdatePackMasterGains.Text = "Update Gains";
            UpdatePackMasterGains.UseVisualStyleBackColor = true;
            UpdatePackMasterGains.Click += new EventHandler(UpdatePackMasterGains_Click);
            // 
            // MeasurePackMasterOffsets
            // 
            MeasurePackMasterOffsets.Location = new Point(3, 440);
            MeasurePackMasterOffsets.Name = "MeasurePackMasterOffsets";
            MeasurePackMasterOffsets.Size = new Size(136, 29);
            MeasurePackMasterOffsets.TabIndex = 50;
            MeasurePackMasterOffsets.Text = "Measure Offsets";
            MeasurePackMasterOffsets.UseVisualStyleBackColor = true;
            MeasurePackMasterOffsets.Click += new EventHandler(MeasurePackMasterOffsets_Click);
            // 
            // PackMasterGroupBox
            // 
            PackMasterGroupBox.Controls.Add(PM_TemperatureOffset);
            PackMasterGroupBox.Controls.Add(PM_TemperatureGain);
            PackMasterGroupBox.Controls.Add(label15);
            PackMasterGroupBox.Controls.Add(PM_FaultMonitorOffset);
            PackMasterGroupBox.Controls.Add(PM_HVPackCurrentOffset);
            PackMasterGroupBox.Controls.Add(PM_FaultMonitorGain);
            PackMasterGroupBox.Controls.Add(PM_HVPackCurrentGain);
            PackMasterGroupBox.Controls.Add(PM_HVLinkVoltageOffset);
            PackMasterGroupBox.Controls.Add(PM_HVLinkVoltageGain);
            PackMasterGroupBox.Controls.Add(PM_HVLinkCurrentOffset);
            PackMasterGroupBox.Controls.Add(PM_HVLinkCurrentGain);
            PackMasterGroupBox.Controls.Add(PM_LVPackCurrentOffset);
            PackMasterGroupBox.Controls.Add(PM_LVPackCurrentGain);
            PackMasterGroupBox.Controls.Add(PM_ChargeVoltageOffset);
            PackMasterGroupBox.Controls.Add(PM_ChargeVoltageGain);
            PackMasterGroupBox.Controls.Add(PM_ChargeCurrentOffset);
            PackMasterGroupBox.Controls.Add(label13);
            PackMasterGroupBox.Controls.Add(label14);
            PackMasterGroupBox.Controls.Add(PM_ChargeCurrentGain);
            PackMasterGroupBox.Controls.Add(label3);
            PackMasterGroupBox.Controls.Add(label6);
            PackMasterGroupBox.Controls.Add(label16);
            PackMasterGroupBox.Controls.Add(label7);
            PackMasterGroupBox.Controls.Add(label8);
            PackMasterGroupBox.Controls.Add(label9);
            PackMasterGroupBox.Controls.Add(label12);
            PackMasterGroupBox.Location = new Point(3, 3);
            PackMasterGroupBox.Name = "PackMasterGroupBox";
            PackMasterGroupBox.Size = new Size(446, 393);
            PackMasterGroupBox.TabIndex = 0;
            PackMasterGroupBox.TabStop = false;
            PackMasterGroupBox.Text = "PackMaster Calibration Coefficients";
            // 
            // PM_TemperatureOffset
            // 
            PM_TemperatureOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PM_TemperatureOffset.Location = new Point(266, 269);
            PM_TemperatureOffset.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            PM_TemperatureOffset.Name = "PM_TemperatureOffset";
            PM_TemperatureOffset.Size = new Size(80, 26);
            PM_TemperatureOffset.TabIndex = 62;
            PM_TemperatureOffset.TextAlign = HorizontalAlignment.Center;
            PM_TemperatureOffset.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // PM_TemperatureGain
            // 
            PM_TemperatureGain.DecimalPlaces = 3;
            PM_TemperatureGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PM_TemperatureGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            PM_TemperatureGain.Location = new Point(352, 269);
            PM_TemperatureGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            PM_TemperatureGain.Name = "PM_TemperatureGain";
            PM_TemperatureGain.Size = new Size(80, 26);
            PM_TemperatureGain.TabIndex = 62;
            PM_TemperatureGain.TextAlign = HorizontalAlignment.Center;
            PM_TemperatureGain.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label15
            // 
            label15.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label15.ForeColor = SystemColors.ControlText;
            label15.Location = new Point(6, 271);
            label15.Name = "label15";
            label15.Size = new Size(254, 24);
            label15.TabIndex = 61;
            label15.Text = "Internal Temperature";
            // 
            // PM_FaultMonitorOffset
            // 
            PM_FaultMonitorOffset.Location = new Point(266, 237);
            PM_FaultMonitorOffset.Name = "PM_FaultMonitorOffset";
            PM_FaultMonitorOffset.Size = new Size(80, 26);
            PM_FaultMonitorOffset.TabIndex = 60;
            PM_FaultMonitorOffset.Text = "-";
            PM_FaultMonitorOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // PM_HVPackCurrentOffset
            // 
            PM_HVPackCurrentOffset.Location = new Point(266, 205);
            PM_HVPackCurrentOffset.Name = "PM_HVPackCurrentOffset";
            PM_HVPackCurrentOffset.Size = new Size(80, 26);
            PM_HVPackCurrentOffset.TabIndex = 60;
            PM_HVPackCurrentOffset.Text = "-";
            PM_HVPackCurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // PM_FaultMonitorGain
            // 
            PM_FaultMonitorGain.DecimalPlaces = 1;
            PM_FaultMonitorGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PM_FaultMonitorGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            PM_FaultMonitorGain.Location = new Point(352, 237);
            PM_FaultMonitorGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            PM_FaultMonitorGain.Name = "PM_FaultMonitorGain";
            PM_FaultMonitorGain.Size = new Size(80, 26);
            PM_FaultMonitorGain.TabIndex = 59;
            PM_FaultMonitorGain.TextAlign = HorizontalAlignment.Center;
            PM_FaultMonitorGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // PM_HVPackCurrentGain
            // 
            PM_HVPackCurrentGain.DecimalPlaces = 2;
            PM_HVPackCurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PM_HVPackCurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            PM_HVPackCurrentGain.Location = new Point(352, 205);
            PM_HVPackCurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            PM_HVPackCurrentGain.Name = "PM_HVPackCurrentGain";
            PM_HVPackCurrentGain.Size = new Size(80, 26);
            PM_HVPackCurrentGain.TabIndex = 59;
            PM_HVPackCurrentGain.TextAlign = HorizontalAlignment.Center;
            PM_HVPackCurrentGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // PM_HVLinkVoltageOffset
            // 
            PM_HVLinkVoltageOffset.Location = new Point(266, 173);
            PM_HVLinkVoltageOffset.Name = "PM_HVLinkVoltageOffset";
            PM_HVLinkVoltageOffset.Size = new Size(80, 26);
            PM_HVLinkVoltageOffset.TabIndex = 58;
            PM_HVLinkVoltageOffset.Text = "-";
            PM_HVLinkVoltageOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // PM_HVLinkVoltageGain
            // 
            PM_HVLinkVoltageGain.DecimalPlaces = 2;
            PM_HVLinkVoltageGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PM_HVLinkVoltageGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            PM_HVLinkVoltageGain.Location = new Point(352, 173);
            PM_HVLinkVoltageGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            PM_HVLinkVoltageGain.Name = "PM_HVLinkVoltageGain";
            PM_HVLinkVoltageGain.Size = new Size(80, 26);
            PM_HVLinkVoltageGain.TabIndex = 57;
            PM_HVLinkVoltageGain.TextAlign = HorizontalAlignment.Center;
            PM_HVLinkVoltageGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // PM_HVLinkCurrentOffset
            // 
            PM_HVLinkCurrentOffset.Location = new Point(266, 141);
            PM_HVLinkCurrentOffset.Name = "PM_HVLinkCurrentOffset";
            PM_HVLinkCurrentOffset.Size = new Size(80, 26);
            PM_HVLinkCurrentOffset.TabIndex = 56;
            PM_HVLinkCurrentOffset.Text = "-";
            PM_HVLinkCurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // PM_HVLinkCurrentGain
            // 
            PM_HVLinkCurrentGain.DecimalPlaces = 4;
            PM_HVLinkCurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PM_HVLinkCurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            PM_HVLinkCurrentGain.Location = new Point(352, 141);
            PM_HVLinkCurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            PM_HVLinkCurrentGain.Name = "PM_HVLinkCurrentGain";
            PM_HVLinkCurrentGain.Size = new Size(80, 26);
            PM_HVLinkCurrentGain.TabIndex = 55;
            PM_HVLinkCurrentGain.TextAlign = HorizontalAlignment.Center;
            PM_HVLinkCurrentGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // PM_LVPackCurrentOffset
            // 
            PM_LVPackCurrentOffset.Location = new Point(266, 109);
            PM_LVPackCurrentOffset.Name = "PM_LVPackCurrentOffset";
            PM_LVPackCurrentOffset.Size = new Size(80, 26);
            PM_LVPackCurrentOffset.TabIndex = 54;
            PM_LVPackCurrentOffset.Text = "-";
            PM_LVPackCurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // PM_LVPackCurrentGain
            // 
            PM_LVPackCurrentGain.DecimalPlaces = 2;
            PM_LVPackCurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PM_LVPackCurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            PM_LVPackCurrentGain.Location = new Point(352, 109);
            PM_LVPackCurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            PM_LVPackCurrentGain.Name = "PM_LVPackCurrentGain";
            PM_LVPackCurrentGain.Size = new Size(80, 26);
            PM_LVPackCurrentGain.TabIndex = 53;
            PM_LVPackCurrentGain.TextAlign = HorizontalAlignment.Center;
            PM_LVPackCurrentGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // PM_ChargeVoltageOffset
            // 
            PM_ChargeVoltageOffset.Location = new Point(266, 77);
            PM_ChargeVoltageOffset.Name = "PM_ChargeVoltageOffset";
            PM_ChargeVoltageOffset.Size = new Size(80, 26);
            PM_ChargeVoltageOffset.TabIndex = 52;
            PM_ChargeVoltageOffset.Text = "-";
            PM_ChargeVoltageOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // PM_ChargeVoltageGain
            // 
            PM_ChargeVoltageGain.DecimalPlaces = 3;
            PM_ChargeVoltageGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PM_ChargeVoltageGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            PM_ChargeVoltageGain.Location = new Point(352, 77);
            PM_ChargeVoltageGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            PM_ChargeVoltageGain.Name = "PM_ChargeVoltageGain";
            PM_ChargeVoltageGain.Size = new Size(80, 26);
            PM_ChargeVoltageGain.TabIndex = 51;
            PM_ChargeVoltageGain.TextAlign = HorizontalAlignment.Center;
            PM_ChargeVoltageGain.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // PM_ChargeCurrentOffset
            // 
            PM_ChargeCurrentOffset.Location = new Point(266, 45);
            PM_ChargeCurrentOffset.Name = "PM_ChargeCurrentOffset";
            PM_ChargeCurrentOffset.Size = new Size(80, 26);
            PM_ChargeCurrentOffset.TabIndex = 50;
            PM_ChargeCurrentOffset.Text = "-";
            PM_ChargeCurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label13.Location = new Point(363, 22);
            label13.Name = "label13";
            label13.Size = new Size(43, 20);
            label13.TabIndex = 49;
            label13.Text = "Gain";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label14.Location = new Point(278, 22);
            label14.Name = "label14";
            label14.Size = new Size(53, 20);
            label14.TabIndex = 48;
            label14.Text = "Offset";
            // 
            // PM_ChargeCurrentGain
            // 
            PM_ChargeCurrentGain.DecimalPlaces = 3;
            PM_ChargeCurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PM_ChargeCurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            PM_ChargeCurrentGain.Location = new Point(352, 45);
            PM_ChargeCurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            PM_ChargeCurrentGain.Name = "PM_ChargeCurrentGain";
            PM_ChargeCurrentGain.Size = new Size(80, 26);
            PM_ChargeCurrentGain.TabIndex = 47;
            PM_ChargeCurrentGain.TextAlign = HorizontalAlignment.Center;
            PM_ChargeCurrentGain.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label3
            // 
            label3.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(6, 175);
            label3.Name = "label3";
            label3.Size = new Size(254, 24);
            label3.TabIndex = 46;
            label3.Text = "HV Link Voltage (mV/ADC count)";
            // 
            // label6
            // 
            label6.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(6, 143);
            label6.Name = "label6";
            label6.Size = new Size(254, 24);
            label6.TabIndex = 45;
            label6.Text = "HV Link Current (mA/ADC count)";
            // 
            // label16
            // 
            label16.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label16.ForeColor = SystemColors.ControlText;
            label16.Location = new Point(6, 239);
            label16.Name = "label16";
            label16.Size = new Size(254, 24);
            label16.TabIndex = 44;
            label16.Text = "Fault Test Monitor (V/ADC count)";
            // 
            // label7
            // 
            label7.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label7.ForeColor = SystemColors.ControlText;
            label7.Location = new Point(6, 208);
            label7.Name = "label7";
            label7.Size = new Size(254, 24);
            label7.TabIndex = 44;
            label7.Text = "HV Pack Current (mA/ADC count)";
            // 
            // label8
            // 
            label8.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label8.ForeColor = SystemColors.ControlText;
            label8.Location = new Point(6, 79);
            label8.Name = "label8";
            label8.Size = new Size(254, 24);
            label8.TabIndex = 43;
            label8.Text = "Charge Voltage (mV/ADC count)";
            // 
            // label9
            // 
            label9.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label9.ForeColor = SystemColors.ControlText;
            label9.Location = new Point(6, 48);
            label9.Name = "label9";
            label9.Size = new Size(254, 24);
            label9.TabIndex = 42;
            label9.Text = "Charge Current (mA/ADC count)";
            // 
            // label12
            // 
            label12.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label12.ForeColor = SystemColors.ControlText;
            label12.Location = new Point(6, 111);
            label12.Name = "label12";
            label12.Size = new Size(254, 24);
            label12.TabIndex = 41;
            label12.Text = "Battery Current (mA/ADC count)";
            // 
            // BMSCalibrationTabPage
            // 
            BMSCalibrationTabPage.BackColor = Color.Transparent;
            BMSCalibrationTabPage.Controls.Add(BMSSettingsGroupBox);
            BMSCalibrationTabPage.Controls.Add(CalculatorGroupBox);
            BMSCalibrationTabPage.Controls.Add(BMSSettingsBox);
            BMSCalibrationTabPage.Controls.Add(BMSCalibrationBox);
            BMSCalibrationTabPage.Location = new Point(4, 22);
            BMSCalibrationTabPage.Name = "BMSCalibrationTabPage";
            BMSCalibrationTabPage.Padding = new Padding(3);
            BMSCalibrationTabPage.Size = new Size(784, 565);
            BMSCalibrationTabPage.TabIndex = 1;
            BMSCalibrationTabPage.Text = "BMS Calibration";
            BMSCalibrationTabPage.UseVisualStyleBackColor = true;
            // 
            // BMSSettingsGroupBox
            // 
            BMSSettingsGroupBox.Controls.Add(BMSPumpThreshold);
            BMSSettingsGroupBox.Controls.Add(PumpVoltageLabel);
            BMSSettingsGroupBox.Controls.Add(SetBMSAddress);
            BMSSettingsGroupBox.Controls.Add(BMSBoardAddress);
            BMSSettingsGroupBox.Controls.Add(SetBMSThresholds);
            BMSSettingsGroupBox.Controls.Add(BMSAddressLabel);
            BMSSettingsGroupBox.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BMSSettingsGroupBox.Location = new Point(443, 143);
            BMSSettingsGroupBox.Name = "BMSSettingsGroupBox";
            BMSSettingsGroupBox.Size = new Size(314, 139);
            BMSSettingsGroupBox.TabIndex = 42;
            BMSSettingsGroupBox.TabStop = false;
            BMSSettingsGroupBox.Text = "BMS Board Settings";
            // 
            // BMSPumpThreshold
            // 
            BMSPumpThreshold.DecimalPlaces = 3;
            BMSPumpThreshold.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BMSPumpThreshold.Increment = new decimal(new int[] {
            10,
            0,
            0,
            196608});
            BMSPumpThreshold.Location = new Point(236, 28);
            BMSPumpThreshold.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            BMSPumpThreshold.Minimum = new decimal(new int[] {
            350,
            0,
            0,
            131072});
            BMSPumpThreshold.Name = "BMSPumpThreshold";
            BMSPumpThreshold.Size = new Size(72, 26);
            BMSPumpThreshold.TabIndex = 39;
            BMSPumpThreshold.TextAlign = HorizontalAlignment.Center;
            BMSPumpThreshold.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // PumpVoltageLabel
            // 
            PumpVoltageLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PumpVoltageLabel.ForeColor = SystemColors.ControlText;
            PumpVoltageLabel.Location = new Point(4, 30);
            PumpVoltageLabel.Name = "PumpVoltageLabel";
            PumpVoltageLabel.Size = new Size(224, 23);
            PumpVoltageLabel.TabIndex = 38;
            PumpVoltageLabel.Text = "Pump Threshold Voltage (V)";
            // 
            // SetBMSAddress
            // 
            SetBMSAddress.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SetBMSAddress.ForeColor = SystemColors.ControlText;
            SetBMSAddress.Location = new Point(9, 101);
            SetBMSAddress.Name = "SetBMSAddress";
            SetBMSAddress.Size = new Size(144, 32);
            SetBMSAddress.TabIndex = 48;
            SetBMSAddress.Text = "Set Address";
            SetBMSAddress.UseVisualStyleBackColor = true;
            SetBMSAddress.Click += new EventHandler(SetAddress_Click);
            // 
            // BMSBoardAddress
            // 
            BMSBoardAddress.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BMSBoardAddress.Location = new Point(236, 60);
            BMSBoardAddress.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            BMSBoardAddress.Name = "BMSBoardAddress";
            BMSBoardAddress.Size = new Size(72, 26);
            BMSBoardAddress.TabIndex = 46;
            BMSBoardAddress.TextAlign = HorizontalAlignment.Center;
            BMSBoardAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SetBMSThresholds
            // 
            SetBMSThresholds.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            SetBMSThresholds.ForeColor = SystemColors.ControlText;
            SetBMSThresholds.Location = new Point(164, 101);
            SetBMSThresholds.Name = "SetBMSThresholds";
            SetBMSThresholds.Size = new Size(144, 32);
            SetBMSThresholds.TabIndex = 49;
            SetBMSThresholds.Text = "Set Thresholds";
            SetBMSThresholds.UseVisualStyleBackColor = true;
            SetBMSThresholds.Click += new EventHandler(SetBMSThresholds_Click);
            // 
            // BMSAddressLabel
            // 
            BMSAddressLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BMSAddressLabel.ForeColor = SystemColors.ControlText;
            BMSAddressLabel.Location = new Point(4, 62);
            BMSAddressLabel.Name = "BMSAddressLabel";
            BMSAddressLabel.Size = new Size(218, 23);
            BMSAddressLabel.TabIndex = 45;
            BMSAddressLabel.Text = "BMS Board Address (1..250)";
            // 
            // CalculatorGroupBox
            // 
            CalculatorGroupBox.Controls.Add(Offset);
            CalculatorGroupBox.Controls.Add(Gain);
            CalculatorGroupBox.Controls.Add(CellSelectLabel);
            CalculatorGroupBox.Controls.Add(CellSelect);
            CalculatorGroupBox.Controls.Add(CalculateButton);
            CalculatorGroupBox.Controls.Add(MeasureLow);
            CalculatorGroupBox.Controls.Add(MeasureHigh);
            CalculatorGroupBox.Controls.Add(HighLabel);
            CalculatorGroupBox.Controls.Add(LowLabel);
            CalculatorGroupBox.Controls.Add(DMMHigh);
            CalculatorGroupBox.Controls.Add(DMMLow);
            CalculatorGroupBox.Controls.Add(BMSHigh);
            CalculatorGroupBox.Controls.Add(BMSLow);
            CalculatorGroupBox.Controls.Add(MeasuredLabel);
            CalculatorGroupBox.Controls.Add(ReferenceLabel);
            CalculatorGroupBox.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CalculatorGroupBox.Location = new Point(442, 292);
            CalculatorGroupBox.Name = "CalculatorGroupBox";
            CalculatorGroupBox.Size = new Size(321, 235);
            CalculatorGroupBox.TabIndex = 41;
            CalculatorGroupBox.TabStop = false;
            CalculatorGroupBox.Text = "Bias && Gain Calculator";
            // 
            // Offset
            // 
            Offset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Offset.Location = new Point(129, 197);
            Offset.Name = "Offset";
            Offset.Size = new Size(90, 26);
            Offset.TabIndex = 48;
            Offset.TextAlign = HorizontalAlignment.Center;
            // 
            // Gain
            // 
            Gain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Gain.Location = new Point(225, 197);
            Gain.Name = "Gain";
            Gain.Size = new Size(90, 26);
            Gain.TabIndex = 47;
            Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // CellSelectLabel
            // 
            CellSelectLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellSelectLabel.ForeColor = SystemColors.ControlText;
            CellSelectLabel.Location = new Point(5, 30);
            CellSelectLabel.Name = "CellSelectLabel";
            CellSelectLabel.Size = new Size(114, 24);
            CellSelectLabel.TabIndex = 46;
            CellSelectLabel.Text = "Selected Cell";
            // 
            // CellSelect
            // 
            CellSelect.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CellSelect.FormattingEnabled = true;
            CellSelect.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            CellSelect.Location = new Point(128, 27);
            CellSelect.Name = "CellSelect";
            CellSelect.RightToLeft = RightToLeft.No;
            CellSelect.Size = new Size(90, 28);
            CellSelect.TabIndex = 45;
            CellSelect.Text = "1";
            CellSelect.SelectedIndexChanged += new EventHandler(CellSelect_SelectedIndexChanged);
            // 
            // CalculateButton
            // 
            CalculateButton.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            CalculateButton.ForeColor = SystemColors.ControlText;
            CalculateButton.Location = new Point(9, 194);
            CalculateButton.Name = "CalculateButton";
            CalculateButton.Size = new Size(110, 32);
            CalculateButton.TabIndex = 44;
            CalculateButton.Text = "Calculate";
            CalculateButton.UseVisualStyleBackColor = true;
            CalculateButton.Click += new EventHandler(CalculateButton_Click);
            // 
            // MeasureLow
            // 
            MeasureLow.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            MeasureLow.ForeColor = SystemColors.ControlText;
            MeasureLow.Location = new Point(128, 120);
            MeasureLow.Name = "MeasureLow";
            MeasureLow.Size = new Size(90, 32);
            MeasureLow.TabIndex = 43;
            MeasureLow.Text = "BMS Low";
            MeasureLow.UseVisualStyleBackColor = true;
            MeasureLow.Click += new EventHandler(MeasureLow_Click);
            // 
            // MeasureHigh
            // 
            MeasureHigh.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            MeasureHigh.ForeColor = SystemColors.ControlText;
            MeasureHigh.Location = new Point(225, 120);
            MeasureHigh.Name = "MeasureHigh";
            MeasureHigh.Size = new Size(90, 32);
            MeasureHigh.TabIndex = 42;
            MeasureHigh.Text = "BMS High";
            MeasureHigh.UseVisualStyleBackColor = true;
            MeasureHigh.Click += new EventHandler(MeasureHigh_Click);
            // 
            // HighLabel
            // 
            HighLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            HighLabel.ForeColor = SystemColors.ControlText;
            HighLabel.Location = new Point(224, 60);
            HighLabel.Name = "HighLabel";
            HighLabel.Size = new Size(90, 24);
            HighLabel.TabIndex = 41;
            HighLabel.Text = "High Value";
            // 
            // LowLabel
            // 
            LowLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LowLabel.ForeColor = SystemColors.ControlText;
            LowLabel.Location = new Point(128, 60);
            LowLabel.Name = "LowLabel";
            LowLabel.Size = new Size(90, 24);
            LowLabel.TabIndex = 40;
            LowLabel.Text = "Low Value";
            // 
            // DMMHigh
            // 
            DMMHigh.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DMMHigh.ForeColor = Color.Red;
            DMMHigh.Location = new Point(224, 86);
            DMMHigh.Name = "DMMHigh";
            DMMHigh.Size = new Size(90, 26);
            DMMHigh.TabIndex = 39;
            DMMHigh.TextAlign = HorizontalAlignment.Center;
            DMMHigh.Leave += new EventHandler(DMMHigh_Leave);
            DMMHigh.Enter += new EventHandler(DMMHigh_Enter);
            // 
            // DMMLow
            // 
            DMMLow.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DMMLow.ForeColor = Color.Red;
            DMMLow.Location = new Point(128, 86);
            DMMLow.Name = "DMMLow";
            DMMLow.Size = new Size(90, 26);
            DMMLow.TabIndex = 38;
            DMMLow.TextAlign = HorizontalAlignment.Center;
            DMMLow.Leave += new EventHandler(DMMLow_Leave);
            DMMLow.Enter += new EventHandler(DMMLow_Enter);
            // 
            // BMSHigh
            // 
            BMSHigh.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BMSHigh.Location = new Point(225, 158);
            BMSHigh.Name = "BMSHigh";
            BMSHigh.ReadOnly = true;
            BMSHigh.Size = new Size(90, 26);
            BMSHigh.TabIndex = 37;
            BMSHigh.TextAlign = HorizontalAlignment.Center;
            // 
            // BMSLow
            // 
            BMSLow.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BMSLow.Location = new Point(129, 158);
            BMSLow.Name = "BMSLow";
            BMSLow.ReadOnly = true;
            BMSLow.Size = new Size(90, 26);
            BMSLow.TabIndex = 36;
            BMSLow.TextAlign = HorizontalAlignment.Center;
            // 
            // MeasuredLabel
            // 
            MeasuredLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            MeasuredLabel.ForeColor = SystemColors.ControlText;
            MeasuredLabel.Location = new Point(3, 160);
            MeasuredLabel.Name = "MeasuredLabel";
            MeasuredLabel.Size = new Size(120, 24);
            MeasuredLabel.TabIndex = 4;
            MeasuredLabel.Text = "BMS Estimates";
            // 
            // ReferenceLabel
            // 
            ReferenceLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ReferenceLabel.ForeColor = SystemColors.ControlText;
            ReferenceLabel.Location = new Point(6, 89);
            ReferenceLabel.Name = "ReferenceLabel";
            ReferenceLabel.Size = new Size(101, 24);
            ReferenceLabel.TabIndex = 3;
            ReferenceLabel.Text = "Reference";
            // 
            // BMSSettingsBox
            // 
            BMSSettingsBox.Controls.Add(NumberCellLabel);
            BMSSettingsBox.Controls.Add(NumberCells);
            BMSSettingsBox.Controls.Add(Configure);
            BMSSettingsBox.Controls.Add(UniqueIDLabel);
            BMSSettingsBox.Controls.Add(UniqueID1);
            BMSSettingsBox.Controls.Add(UniqueID2);
            BMSSettingsBox.Controls.Add(UniqueID3);
            BMSSettingsBox.Controls.Add(UniqueID4);
            BMSSettingsBox.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BMSSettingsBox.Location = new Point(441, 6);
            BMSSettingsBox.Name = "BMSSettingsBox";
            BMSSettingsBox.Size = new Size(322, 131);
            BMSSettingsBox.TabIndex = 40;
            BMSSettingsBox.TabStop = false;
            BMSSettingsBox.Text = "BMS Board Configuration";
            // 
            // NumberCellLabel
            // 
            NumberCellLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            NumberCellLabel.ForeColor = SystemColors.ControlText;
            NumberCellLabel.Location = new Point(132, 92);
            NumberCellLabel.Name = "NumberCellLabel";
            NumberCellLabel.Size = new Size(106, 23);
            NumberCellLabel.TabIndex = 51;
            NumberCellLabel.Text = "Number Cells";
            // 
            // NumberCells
            // 
            NumberCells.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            NumberCells.Location = new Point(244, 90);
            NumberCells.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            NumberCells.Name = "NumberCells";
            NumberCells.Size = new Size(72, 26);
            NumberCells.TabIndex = 50;
            NumberCells.TextAlign = HorizontalAlignment.Center;
            NumberCells.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // Configure
            // 
            Configure.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Configure.ForeColor = SystemColors.ControlText;
            Configure.Location = new Point(10, 88);
            Configure.Name = "Configure";
            Configure.Size = new Size(96, 32);
            Configure.TabIndex = 47;
            Configure.Text = "Configure";
            Configure.UseVisualStyleBackColor = true;
            Configure.Click += new EventHandler(Configure_Click);
            // 
            // UniqueIDLabel
            // 
            UniqueIDLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UniqueIDLabel.ForeColor = SystemColors.ControlText;
            UniqueIDLabel.Location = new Point(6, 29);
            UniqueIDLabel.Name = "UniqueIDLabel";
            UniqueIDLabel.Size = new Size(218, 23);
            UniqueIDLabel.TabIndex = 44;
            UniqueIDLabel.Text = "BMS Board Unique Identifier";
            // 
            // UniqueID1
            // 
            UniqueID1.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UniqueID1.Location = new Point(244, 53);
            UniqueID1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            UniqueID1.Name = "UniqueID1";
            UniqueID1.Size = new Size(72, 26);
            UniqueID1.TabIndex = 43;
            UniqueID1.TextAlign = HorizontalAlignment.Center;
            UniqueID1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // UniqueID2
            // 
            UniqueID2.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UniqueID2.Location = new Point(166, 53);
            UniqueID2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            UniqueID2.Name = "UniqueID2";
            UniqueID2.Size = new Size(72, 26);
            UniqueID2.TabIndex = 42;
            UniqueID2.TextAlign = HorizontalAlignment.Center;
            UniqueID2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // UniqueID3
            // 
            UniqueID3.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UniqueID3.Location = new Point(88, 53);
            UniqueID3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            UniqueID3.Name = "UniqueID3";
            UniqueID3.Size = new Size(72, 26);
            UniqueID3.TabIndex = 41;
            UniqueID3.TextAlign = HorizontalAlignment.Center;
            UniqueID3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // UniqueID4
            // 
            UniqueID4.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            UniqueID4.Location = new Point(10, 53);
            UniqueID4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            UniqueID4.Name = "UniqueID4";
            UniqueID4.Size = new Size(72, 26);
            UniqueID4.TabIndex = 40;
            UniqueID4.TextAlign = HorizontalAlignment.Center;
            UniqueID4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DriveCalibrationTabPage
            // 
            DriveCalibrationTabPage.BackColor = Color.Transparent;
            DriveCalibrationTabPage.Controls.Add(HardwareConfigurationGroupbox);
            DriveCalibrationTabPage.Controls.Add(PhaseCVoltage);
            DriveCalibrationTabPage.Controls.Add(PhaseBVoltage);
            DriveCalibrationTabPage.Controls.Add(PhaseAVoltage);
            DriveCalibrationTabPage.Controls.Add(PhaseAVoltageLabel);
            DriveCalibrationTabPage.Controls.Add(CalibrationGroupBox);
            DriveCalibrationTabPage.Location = new Point(4, 29);
            DriveCalibrationTabPage.Name = "DriveCalibrationTabPage";
            DriveCalibrationTabPage.Size = new Size(784, 558);
            DriveCalibrationTabPage.TabIndex = 3;
            DriveCalibrationTabPage.Text = "Drive Calibration";
            DriveCalibrationTabPage.UseVisualStyleBackColor = true;
            // 
            // HardwareConfigurationGroupbox
            // 
            HardwareConfigurationGroupbox.Controls.Add(FlashWriteLabel);
            HardwareConfigurationGroupbox.Controls.Add(FlashWriteCount);
            HardwareConfigurationGroupbox.Controls.Add(label27);
            HardwareConfigurationGroupbox.Controls.Add(label26);
            HardwareConfigurationGroupbox.Controls.Add(label25);
            HardwareConfigurationGroupbox.Controls.Add(DeratingReferenceC);
            HardwareConfigurationGroupbox.Controls.Add(DeratingReferenceB);
            HardwareConfigurationGroupbox.Controls.Add(DeratingReferenceA);
            HardwareConfigurationGroupbox.Controls.Add(label19);
            HardwareConfigurationGroupbox.Controls.Add(label18);
            HardwareConfigurationGroupbox.Controls.Add(SaveDriveConfiguration);
            HardwareConfigurationGroupbox.Controls.Add(ICEManEVVersionMajor);
            HardwareConfigurationGroupbox.Controls.Add(ICEManEVVersionMinor);
            HardwareConfigurationGroupbox.Controls.Add(InterfaceVersionMinor);
            HardwareConfigurationGroupbox.Controls.Add(InterfaceVersionMajor);
            HardwareConfigurationGroupbox.Controls.Add(DCLinkVersionMajor);
            HardwareConfigurationGroupbox.Controls.Add(DriverVersionMajor);
            HardwareConfigurationGroupbox.Controls.Add(DCLinkVersionMinor);
            HardwareConfigurationGroupbox.Controls.Add(DriverVersionMinor);
            HardwareConfigurationGroupbox.Controls.Add(OverCurrentLimit);
            HardwareConfigurationGroupbox.Controls.Add(IGBTCurrentLimit);
            HardwareConfigurationGroupbox.Controls.Add(label24);
            HardwareConfigurationGroupbox.Controls.Add(label23);
            HardwareConfigurationGroupbox.Controls.Add(label22);
            HardwareConfigurationGroupbox.Controls.Add(label21);
            HardwareConfigurationGroupbox.Location = new Point(441, 150);
            HardwareConfigurationGroupbox.Name = "HardwareConfigurationGroupbox";
            HardwareConfigurationGroupbox.Size = new Size(333, 405);
            HardwareConfigurationGroupbox.TabIndex = 47;
            HardwareConfigurationGroupbox.TabStop = false;
            HardwareConfigurationGroupbox.Text = "Hardware Configuration";
            // 
            // label27
            // 
            label27.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label27.ForeColor = SystemColors.ControlText;
            label27.Location = new Point(4, 192);
            label27.Name = "label27";
            label27.Size = new Size(218, 24);
            label27.TabIndex = 58;
            label27.Text = "Current Reference C (Amp)";
            // 
            // label26
            // 
            label26.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label26.ForeColor = SystemColors.ControlText;
            label26.Location = new Point(4, 160);
            label26.Name = "label26";
            label26.Size = new Size(218, 24);
            label26.TabIndex = 57;
            label26.Text = "Current Reference B (Amp)";
            // 
            // label25
            // 
            label25.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label25.ForeColor = SystemColors.ControlText;
            label25.Location = new Point(4, 128);
            label25.Name = "label25";
            label25.Size = new Size(218, 24);
            label25.TabIndex = 56;
            label25.Text = "Current Reference A (Amp)";
            // 
            // DeratingReferenceC
            // 
            DeratingReferenceC.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DeratingReferenceC.Location = new Point(246, 190);
            DeratingReferenceC.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            DeratingReferenceC.Name = "DeratingReferenceC";
            DeratingReferenceC.Size = new Size(80, 26);
            DeratingReferenceC.TabIndex = 55;
            DeratingReferenceC.TextAlign = HorizontalAlignment.Center;
            DeratingReferenceC.Value = new decimal(new int[] {
            140,
            0,
            0,
            0});
            // 
            // DeratingReferenceB
            // 
            DeratingReferenceB.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DeratingReferenceB.Location = new Point(246, 158);
            DeratingReferenceB.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            DeratingReferenceB.Name = "DeratingReferenceB";
            DeratingReferenceB.Size = new Size(80, 26);
            DeratingReferenceB.TabIndex = 54;
            DeratingReferenceB.TextAlign = HorizontalAlignment.Center;
            DeratingReferenceB.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // DeratingReferenceA
            // 
            DeratingReferenceA.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DeratingReferenceA.Location = new Point(246, 126);
            DeratingReferenceA.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            DeratingReferenceA.Name = "DeratingReferenceA";
            DeratingReferenceA.Size = new Size(80, 26);
            DeratingReferenceA.TabIndex = 53;
            DeratingReferenceA.TextAlign = HorizontalAlignment.Center;
            DeratingReferenceA.Value = new decimal(new int[] {
            374,
            0,
            0,
            0});
            // 
            // label19
            // 
            label19.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label19.ForeColor = SystemColors.ControlText;
            label19.Location = new Point(6, 295);
            label19.Name = "label19";
            label19.Size = new Size(189, 24);
            label19.TabIndex = 52;
            label19.Text = "Interface Board Revision";
            // 
            // label18
            // 
            label18.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label18.ForeColor = SystemColors.ControlText;
            label18.Location = new Point(4, 327);
            label18.Name = "label18";
            label18.Size = new Size(203, 24);
            label18.TabIndex = 51;
            label18.Text = "ICEManEV Board Revision";
            // 
            // SaveDriveConfiguration
            // 
            SaveDriveConfiguration.Location = new Point(42, 369);
            SaveDriveConfiguration.Name = "SaveDriveConfiguration";
            SaveDriveConfiguration.Size = new Size(243, 29);
            SaveDriveConfiguration.TabIndex = 50;
            SaveDriveConfiguration.Text = "Save Hardware Configuration";
            SaveDriveConfiguration.UseVisualStyleBackColor = true;
            SaveDriveConfiguration.Click += new EventHandler(SaveDriveConfiguration_Click);
            // 
            // ICEManEVVersionMajor
            // 
            ICEManEVVersionMajor.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ICEManEVVersionMajor.Location = new Point(213, 325);
            ICEManEVVersionMajor.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            ICEManEVVersionMajor.Name = "ICEManEVVersionMajor";
            ICEManEVVersionMajor.Size = new Size(54, 26);
            ICEManEVVersionMajor.TabIndex = 46;
            ICEManEVVersionMajor.TextAlign = HorizontalAlignment.Center;
            ICEManEVVersionMajor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ICEManEVVersionMinor
            // 
            ICEManEVVersionMinor.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ICEManEVVersionMinor.Location = new Point(273, 325);
            ICEManEVVersionMinor.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            ICEManEVVersionMinor.Name = "ICEManEVVersionMinor";
            ICEManEVVersionMinor.Size = new Size(54, 26);
            ICEManEVVersionMinor.TabIndex = 45;
            ICEManEVVersionMinor.TextAlign = HorizontalAlignment.Center;
            // 
            // InterfaceVersionMinor
            // 
            InterfaceVersionMinor.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            InterfaceVersionMinor.Location = new Point(273, 293);
            InterfaceVersionMinor.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            InterfaceVersionMinor.Name = "InterfaceVersionMinor";
            InterfaceVersionMinor.Size = new Size(54, 26);
            InterfaceVersionMinor.TabIndex = 44;
            InterfaceVersionMinor.TextAlign = HorizontalAlignment.Center;
            // 
            // InterfaceVersionMajor
            // 
            InterfaceVersionMajor.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            InterfaceVersionMajor.Location = new Point(213, 293);
            InterfaceVersionMajor.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            InterfaceVersionMajor.Name = "InterfaceVersionMajor";
            InterfaceVersionMajor.Size = new Size(54, 26);
            InterfaceVersionMajor.TabIndex = 43;
            InterfaceVersionMajor.TextAlign = HorizontalAlignment.Center;
            InterfaceVersionMajor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DCLinkVersionMajor
            // 
            DCLinkVersionMajor.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DCLinkVersionMajor.Location = new Point(213, 261);
            DCLinkVersionMajor.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            DCLinkVersionMajor.Name = "DCLinkVersionMajor";
            DCLinkVersionMajor.Size = new Size(54, 26);
            DCLinkVersionMajor.TabIndex = 42;
            DCLinkVersionMajor.TextAlign = HorizontalAlignment.Center;
            DCLinkVersionMajor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DriverVersionMajor
            // 
            DriverVersionMajor.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DriverVersionMajor.Location = new Point(213, 228);
            DriverVersionMajor.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            DriverVersionMajor.Name = "DriverVersionMajor";
            DriverVersionMajor.Size = new Size(54, 26);
            DriverVersionMajor.TabIndex = 41;
            DriverVersionMajor.TextAlign = HorizontalAlignment.Center;
            DriverVersionMajor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DCLinkVersionMinor
            // 
            DCLinkVersionMinor.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DCLinkVersionMinor.Location = new Point(273, 261);
            DCLinkVersionMinor.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            DCLinkVersionMinor.Name = "DCLinkVersionMinor";
            DCLinkVersionMinor.Size = new Size(54, 26);
            DCLinkVersionMinor.TabIndex = 40;
            DCLinkVersionMinor.TextAlign = HorizontalAlignment.Center;
            // 
            // DriverVersionMinor
            // 
            DriverVersionMinor.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DriverVersionMinor.Location = new Point(273, 228);
            DriverVersionMinor.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            DriverVersionMinor.Name = "DriverVersionMinor";
            DriverVersionMinor.Size = new Size(54, 26);
            DriverVersionMinor.TabIndex = 39;
            DriverVersionMinor.TextAlign = HorizontalAlignment.Center;
            // 
            // OverCurrentLimit
            // 
            OverCurrentLimit.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            OverCurrentLimit.Location = new Point(247, 94);
            OverCurrentLimit.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            OverCurrentLimit.Name = "OverCurrentLimit";
            OverCurrentLimit.Size = new Size(80, 26);
            OverCurrentLimit.TabIndex = 38;
            OverCurrentLimit.TextAlign = HorizontalAlignment.Center;
            OverCurrentLimit.Value = new decimal(new int[] {
            550,
            0,
            0,
            0});
            // 
            // IGBTCurrentLimit
            // 
            IGBTCurrentLimit.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            IGBTCurrentLimit.Location = new Point(247, 62);
            IGBTCurrentLimit.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            IGBTCurrentLimit.Name = "IGBTCurrentLimit";
            IGBTCurrentLimit.Size = new Size(80, 26);
            IGBTCurrentLimit.TabIndex = 37;
            IGBTCurrentLimit.TextAlign = HorizontalAlignment.Center;
            IGBTCurrentLimit.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // label24
            // 
            label24.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label24.ForeColor = SystemColors.ControlText;
            label24.Location = new Point(6, 263);
            label24.Name = "label24";
            label24.Size = new Size(189, 24);
            label24.TabIndex = 36;
            label24.Text = "DC Link Board Revision";
            // 
            // label23
            // 
            label23.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label23.ForeColor = SystemColors.ControlText;
            label23.Location = new Point(4, 230);
            label23.Name = "label23";
            label23.Size = new Size(191, 24);
            label23.TabIndex = 36;
            label23.Text = "Driver Board Revision";
            // 
            // label22
            // 
            label22.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label22.ForeColor = SystemColors.ControlText;
            label22.Location = new Point(4, 96);
            label22.Name = "label22";
            label22.Size = new Size(218, 24);
            label22.TabIndex = 35;
            label22.Text = "Over Current Limit (Amp)";
            // 
            // label21
            // 
            label21.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label21.ForeColor = SystemColors.ControlText;
            label21.Location = new Point(4, 64);
            label21.Name = "label21";
            label21.Size = new Size(216, 24);
            label21.TabIndex = 34;
            label21.Text = "IGBT Current Limit (Amp)";
            // 
            // PhaseCVoltage
            // 
            PhaseCVoltage.Location = new Point(679, 103);
            PhaseCVoltage.Name = "PhaseCVoltage";
            PhaseCVoltage.Size = new Size(88, 26);
            PhaseCVoltage.TabIndex = 45;
            PhaseCVoltage.Text = "-";
            PhaseCVoltage.TextAlign = HorizontalAlignment.Center;
            // 
            // PhaseBVoltage
            // 
            PhaseBVoltage.Location = new Point(679, 71);
            PhaseBVoltage.Name = "PhaseBVoltage";
            PhaseBVoltage.Size = new Size(88, 26);
            PhaseBVoltage.TabIndex = 44;
            PhaseBVoltage.Text = "-";
            PhaseBVoltage.TextAlign = HorizontalAlignment.Center;
            // 
            // PhaseAVoltage
            // 
            PhaseAVoltage.Location = new Point(679, 39);
            PhaseAVoltage.Name = "PhaseAVoltage";
            PhaseAVoltage.Size = new Size(88, 26);
            PhaseAVoltage.TabIndex = 43;
            PhaseAVoltage.Text = "-";
            PhaseAVoltage.TextAlign = HorizontalAlignment.Center;
            // 
            // PhaseAVoltageLabel
            // 
            PhaseAVoltageLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PhaseAVoltageLabel.ForeColor = SystemColors.ControlText;
            PhaseAVoltageLabel.Location = new Point(447, 42);
            PhaseAVoltageLabel.Name = "PhaseAVoltageLabel";
            PhaseAVoltageLabel.Size = new Size(161, 24);
            PhaseAVoltageLabel.TabIndex = 42;
            PhaseAVoltageLabel.Text = "Phase A Voltage (V)";
            // 
            // CalibrationGroupBox
            // 
            CalibrationGroupBox.Controls.Add(KTYTwoGain);
            CalibrationGroupBox.Controls.Add(BrakePressureOffset);
            CalibrationGroupBox.Controls.Add(KTYTwoOffset);
            CalibrationGroupBox.Controls.Add(ThrottleLevelOffset);
            CalibrationGroupBox.Controls.Add(label20);
            CalibrationGroupBox.Controls.Add(label11);
            CalibrationGroupBox.Controls.Add(label10);
            CalibrationGroupBox.Controls.Add(Aux4CurrentLabel);
            CalibrationGroupBox.Controls.Add(KTYOneGain);
            CalibrationGroupBox.Controls.Add(KTYOneOffset);
            CalibrationGroupBox.Controls.Add(Aux3CurrentLabel);
            CalibrationGroupBox.Controls.Add(label17);
            CalibrationGroupBox.Controls.Add(Aux2CurrentLabel);
            CalibrationGroupBox.Controls.Add(Aux1CurrentLabel);
            CalibrationGroupBox.Controls.Add(Aux3CurrentOffset);
            CalibrationGroupBox.Controls.Add(Aux1CurrentOffset);
            CalibrationGroupBox.Controls.Add(Aux4CurrentOffset);
            CalibrationGroupBox.Controls.Add(Aux2CurrentOffset);
            CalibrationGroupBox.Controls.Add(Aux1CurrentGain);
            CalibrationGroupBox.Controls.Add(Aux4CurrentGain);
            CalibrationGroupBox.Controls.Add(BrakePressureGain);
            CalibrationGroupBox.Controls.Add(Aux2CurrentGain);
            CalibrationGroupBox.Controls.Add(Aux3CurrentGain);
            CalibrationGroupBox.Controls.Add(ThrottleLevelGain);
            CalibrationGroupBox.Controls.Add(SaveDriveGains);
            CalibrationGroupBox.Controls.Add(UpdateDriveGains);
            CalibrationGroupBox.Controls.Add(MeasureDriveOffsets);
            CalibrationGroupBox.Controls.Add(DCBusOffsetVoltage);
            CalibrationGroupBox.Controls.Add(DCLinkVoltageGain);
            CalibrationGroupBox.Controls.Add(DCLinkVoltageLabel);
            CalibrationGroupBox.Controls.Add(LegCVoltageOffset);
            CalibrationGroupBox.Controls.Add(LegBVoltageOffset);
            CalibrationGroupBox.Controls.Add(LegAVoltageOffset);
            CalibrationGroupBox.Controls.Add(LegBVoltageLabel);
            CalibrationGroupBox.Controls.Add(LegCVoltageGain);
            CalibrationGroupBox.Controls.Add(LegBVoltageGain);
            CalibrationGroupBox.Controls.Add(LegAVoltageGain);
            CalibrationGroupBox.Controls.Add(LegAVoltageLabel);
            CalibrationGroupBox.Controls.Add(LegCVoltageLabel);
            CalibrationGroupBox.Controls.Add(LegCCurrentOffset);
            CalibrationGroupBox.Controls.Add(LegBCurrentOffset);
            CalibrationGroupBox.Controls.Add(LegACurrentOffset);
            CalibrationGroupBox.Controls.Add(LegBCurrentlabel);
            CalibrationGroupBox.Controls.Add(LegCCurrentGain);
            CalibrationGroupBox.Controls.Add(label4);
            CalibrationGroupBox.Controls.Add(label5);
            CalibrationGroupBox.Controls.Add(LegBCurrentGain);
            CalibrationGroupBox.Controls.Add(LegACurrentGain);
            CalibrationGroupBox.Controls.Add(LegACurrentLabel);
            CalibrationGroupBox.Controls.Add(LegCCurrentLabel);
            CalibrationGroupBox.Location = new Point(3, 3);
            CalibrationGroupBox.Name = "CalibrationGroupBox";
            CalibrationGroupBox.Size = new Size(432, 552);
            CalibrationGroupBox.TabIndex = 0;
            CalibrationGroupBox.TabStop = false;
            CalibrationGroupBox.Text = "Drive Calibration Coefficients";
            // 
            // KTYTwoGain
            // 
            KTYTwoGain.DecimalPlaces = 1;
            KTYTwoGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            KTYTwoGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            KTYTwoGain.Location = new Point(342, 485);
            KTYTwoGain.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            KTYTwoGain.Minimum = new decimal(new int[] {
            4095,
            0,
            0,
            -2147483648});
            KTYTwoGain.Name = "KTYTwoGain";
            KTYTwoGain.Size = new Size(80, 26);
            KTYTwoGain.TabIndex = 40;
            KTYTwoGain.TextAlign = HorizontalAlignment.Center;
            KTYTwoGain.Value = new decimal(new int[] {
            1579,
            0,
            0,
            65536});
            // 
            // BrakePressureOffset
            // 
            BrakePressureOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BrakePressureOffset.Location = new Point(258, 421);
            BrakePressureOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            BrakePressureOffset.Name = "BrakePressureOffset";
            BrakePressureOffset.Size = new Size(78, 26);
            BrakePressureOffset.TabIndex = 70;
            BrakePressureOffset.TextAlign = HorizontalAlignment.Center;
            BrakePressureOffset.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // KTYTwoOffset
            // 
            KTYTwoOffset.DecimalPlaces = 1;
            KTYTwoOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            KTYTwoOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            KTYTwoOffset.Location = new Point(256, 485);
            KTYTwoOffset.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            KTYTwoOffset.Name = "KTYTwoOffset";
            KTYTwoOffset.Size = new Size(80, 26);
            KTYTwoOffset.TabIndex = 39;
            KTYTwoOffset.TextAlign = HorizontalAlignment.Center;
            KTYTwoOffset.Value = new decimal(new int[] {
            3971,
            0,
            0,
            65536});
            // 
            // ThrottleLevelOffset
            // 
            ThrottleLevelOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ThrottleLevelOffset.Location = new Point(258, 389);
            ThrottleLevelOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            ThrottleLevelOffset.Name = "ThrottleLevelOffset";
            ThrottleLevelOffset.Size = new Size(78, 26);
            ThrottleLevelOffset.TabIndex = 69;
            ThrottleLevelOffset.TextAlign = HorizontalAlignment.Center;
            ThrottleLevelOffset.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label20
            // 
            label20.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label20.ForeColor = SystemColors.ControlText;
            label20.Location = new Point(6, 487);
            label20.Name = "label20";
            label20.Size = new Size(235, 24);
            label20.TabIndex = 38;
            label20.Text = "KTY Temperature Sensor Two";
            // 
            // label11
            // 
            label11.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label11.ForeColor = SystemColors.ControlText;
            label11.Location = new Point(6, 423);
            label11.Name = "label11";
            label11.Size = new Size(222, 24);
            label11.TabIndex = 66;
            label11.Text = "RG Brake Sensitivity";
            // 
            // label10
            // 
            label10.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label10.ForeColor = SystemColors.ControlText;
            label10.Location = new Point(6, 391);
            label10.Name = "label10";
            label10.Size = new Size(222, 24);
            label10.TabIndex = 65;
            label10.Text = "Throttle Sensitivity";
            // 
            // Aux4CurrentLabel
            // 
            Aux4CurrentLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Aux4CurrentLabel.ForeColor = SystemColors.ControlText;
            Aux4CurrentLabel.Location = new Point(6, 359);
            Aux4CurrentLabel.Name = "Aux4CurrentLabel";
            Aux4CurrentLabel.Size = new Size(250, 24);
            Aux4CurrentLabel.TabIndex = 64;
            Aux4CurrentLabel.Text = "Aux 4 Current (mA/ADC count)";
            // 
            // KTYOneGain
            // 
            KTYOneGain.DecimalPlaces = 1;
            KTYOneGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            KTYOneGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            KTYOneGain.Location = new Point(342, 453);
            KTYOneGain.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            KTYOneGain.Minimum = new decimal(new int[] {
            4095,
            0,
            0,
            -2147483648});
            KTYOneGain.Name = "KTYOneGain";
            KTYOneGain.Size = new Size(80, 26);
            KTYOneGain.TabIndex = 35;
            KTYOneGain.TextAlign = HorizontalAlignment.Center;
            KTYOneGain.Value = new decimal(new int[] {
            1579,
            0,
            0,
            65536});
            // 
            // KTYOneOffset
            // 
            KTYOneOffset.DecimalPlaces = 1;
            KTYOneOffset.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            KTYOneOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            KTYOneOffset.Location = new Point(256, 453);
            KTYOneOffset.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            KTYOneOffset.Name = "KTYOneOffset";
            KTYOneOffset.Size = new Size(80, 26);
            KTYOneOffset.TabIndex = 34;
            KTYOneOffset.TextAlign = HorizontalAlignment.Center;
            KTYOneOffset.Value = new decimal(new int[] {
            3971,
            0,
            0,
            65536});
            // 
            // Aux3CurrentLabel
            // 
            Aux3CurrentLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Aux3CurrentLabel.ForeColor = SystemColors.ControlText;
            Aux3CurrentLabel.Location = new Point(6, 327);
            Aux3CurrentLabel.Name = "Aux3CurrentLabel";
            Aux3CurrentLabel.Size = new Size(250, 24);
            Aux3CurrentLabel.TabIndex = 63;
            Aux3CurrentLabel.Text = "Aux 3 Current (mA/ADC count)";
            // 
            // label17
            // 
            label17.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label17.ForeColor = SystemColors.ControlText;
            label17.Location = new Point(6, 455);
            label17.Name = "label17";
            label17.Size = new Size(235, 24);
            label17.TabIndex = 33;
            label17.Text = "KTY Temperature Sensor One";
            // 
            // Aux2CurrentLabel
            // 
            Aux2CurrentLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Aux2CurrentLabel.ForeColor = SystemColors.ControlText;
            Aux2CurrentLabel.Location = new Point(6, 295);
            Aux2CurrentLabel.Name = "Aux2CurrentLabel";
            Aux2CurrentLabel.Size = new Size(250, 24);
            Aux2CurrentLabel.TabIndex = 62;
            Aux2CurrentLabel.Text = "Aux 2 Current (mA/ADC count)";
            // 
            // Aux1CurrentLabel
            // 
            Aux1CurrentLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Aux1CurrentLabel.ForeColor = SystemColors.ControlText;
            Aux1CurrentLabel.Location = new Point(6, 263);
            Aux1CurrentLabel.Name = "Aux1CurrentLabel";
            Aux1CurrentLabel.Size = new Size(250, 24);
            Aux1CurrentLabel.TabIndex = 61;
            Aux1CurrentLabel.Text = "Aux 1 Current (mA/ADC count)";
            // 
            // Aux3CurrentOffset
            // 
            Aux3CurrentOffset.Location = new Point(258, 324);
            Aux3CurrentOffset.Name = "Aux3CurrentOffset";
            Aux3CurrentOffset.Size = new Size(78, 26);
            Aux3CurrentOffset.TabIndex = 59;
            Aux3CurrentOffset.Text = "-";
            Aux3CurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // Aux1CurrentOffset
            // 
            Aux1CurrentOffset.Location = new Point(258, 261);
            Aux1CurrentOffset.Name = "Aux1CurrentOffset";
            Aux1CurrentOffset.Size = new Size(78, 26);
            Aux1CurrentOffset.TabIndex = 58;
            Aux1CurrentOffset.Text = "-";
            Aux1CurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // Aux4CurrentOffset
            // 
            Aux4CurrentOffset.Location = new Point(258, 357);
            Aux4CurrentOffset.Name = "Aux4CurrentOffset";
            Aux4CurrentOffset.Size = new Size(78, 26);
            Aux4CurrentOffset.TabIndex = 57;
            Aux4CurrentOffset.Text = "-";
            Aux4CurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // Aux2CurrentOffset
            // 
            Aux2CurrentOffset.Location = new Point(258, 293);
            Aux2CurrentOffset.Name = "Aux2CurrentOffset";
            Aux2CurrentOffset.Size = new Size(78, 26);
            Aux2CurrentOffset.TabIndex = 56;
            Aux2CurrentOffset.Text = "-";
            Aux2CurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // Aux1CurrentGain
            // 
            Aux1CurrentGain.DecimalPlaces = 3;
            Aux1CurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Aux1CurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            Aux1CurrentGain.Location = new Point(342, 261);
            Aux1CurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            Aux1CurrentGain.Name = "Aux1CurrentGain";
            Aux1CurrentGain.Size = new Size(80, 26);
            Aux1CurrentGain.TabIndex = 55;
            Aux1CurrentGain.TextAlign = HorizontalAlignment.Center;
            Aux1CurrentGain.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // Aux4CurrentGain
            // 
            Aux4CurrentGain.DecimalPlaces = 3;
            Aux4CurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Aux4CurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            Aux4CurrentGain.Location = new Point(342, 357);
            Aux4CurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            Aux4CurrentGain.Name = "Aux4CurrentGain";
            Aux4CurrentGain.Size = new Size(80, 26);
            Aux4CurrentGain.TabIndex = 54;
            Aux4CurrentGain.TextAlign = HorizontalAlignment.Center;
            Aux4CurrentGain.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // BrakePressureGain
            // 
            BrakePressureGain.DecimalPlaces = 2;
            BrakePressureGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BrakePressureGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            BrakePressureGain.Location = new Point(342, 421);
            BrakePressureGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            BrakePressureGain.Name = "BrakePressureGain";
            BrakePressureGain.Size = new Size(80, 26);
            BrakePressureGain.TabIndex = 53;
            BrakePressureGain.TextAlign = HorizontalAlignment.Center;
            BrakePressureGain.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // Aux2CurrentGain
            // 
            Aux2CurrentGain.DecimalPlaces = 3;
            Aux2CurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Aux2CurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            Aux2CurrentGain.Location = new Point(342, 293);
            Aux2CurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            Aux2CurrentGain.Name = "Aux2CurrentGain";
            Aux2CurrentGain.Size = new Size(80, 26);
            Aux2CurrentGain.TabIndex = 52;
            Aux2CurrentGain.TextAlign = HorizontalAlignment.Center;
            Aux2CurrentGain.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // Aux3CurrentGain
            // 
            Aux3CurrentGain.DecimalPlaces = 3;
            Aux3CurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Aux3CurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            Aux3CurrentGain.Location = new Point(342, 325);
            Aux3CurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            Aux3CurrentGain.Name = "Aux3CurrentGain";
            Aux3CurrentGain.Size = new Size(80, 26);
            Aux3CurrentGain.TabIndex = 51;
            Aux3CurrentGain.TextAlign = HorizontalAlignment.Center;
            Aux3CurrentGain.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // ThrottleLevelGain
            // 
            ThrottleLevelGain.DecimalPlaces = 2;
            ThrottleLevelGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ThrottleLevelGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            ThrottleLevelGain.Location = new Point(342, 389);
            ThrottleLevelGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            ThrottleLevelGain.Name = "ThrottleLevelGain";
            ThrottleLevelGain.Size = new Size(80, 26);
            ThrottleLevelGain.TabIndex = 50;
            ThrottleLevelGain.TextAlign = HorizontalAlignment.Center;
            ThrottleLevelGain.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // SaveDriveGains
            // 
            SaveDriveGains.Location = new Point(290, 516);
            SaveDriveGains.Name = "SaveDriveGains";
            SaveDriveGains.Size = new Size(136, 29);
            SaveDriveGains.TabIndex = 49;
            SaveDriveGains.Text = "Save Gains";
            SaveDriveGains.UseVisualStyleBackColor = true;
            SaveDriveGains.Click += new EventHandler(SaveDriveGains_Click);
            // 
            // UpdateDriveGains
            // 
            UpdateDriveGains.Location = new Point(148, 516);
            UpdateDriveGains.Name = "UpdateDriveGains";
            UpdateDriveGains.Size = new Size(136, 29);
            UpdateDriveGains.TabIndex = 48;
            UpdateDriveGains.Text = "Update Gains";
            UpdateDriveGains.UseVisualStyleBackColor = true;
            UpdateDriveGains.Click += new EventHandler(UpdateDriveGains_Click);
            // 
            // MeasureDriveOffsets
            // 
            MeasureDriveOffsets.Location = new Point(6, 516);
            MeasureDriveOffsets.Name = "MeasureDriveOffsets";
            MeasureDriveOffsets.Size = new Size(136, 29);
            MeasureDriveOffsets.TabIndex = 47;
            MeasureDriveOffsets.Text = "Measure Offsets";
            MeasureDriveOffsets.UseVisualStyleBackColor = true;
            MeasureDriveOffsets.Click += new EventHandler(MeasureDriveOffsets_Click);
            // 
            // DCBusOffsetVoltage
            // 
            DCBusOffsetVoltage.Location = new Point(258, 229);
            DCBusOffsetVoltage.Name = "DCBusOffsetVoltage";
            DCBusOffsetVoltage.Size = new Size(78, 26);
            DCBusOffsetVoltage.TabIndex = 46;
            DCBusOffsetVoltage.Text = "-";
            DCBusOffsetVoltage.TextAlign = HorizontalAlignment.Center;
            // 
            // DCLinkVoltageGain
            // 
            DCLinkVoltageGain.DecimalPlaces = 2;
            DCLinkVoltageGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DCLinkVoltageGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            DCLinkVoltageGain.Location = new Point(342, 229);
            DCLinkVoltageGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            DCLinkVoltageGain.Name = "DCLinkVoltageGain";
            DCLinkVoltageGain.Size = new Size(80, 26);
            DCLinkVoltageGain.TabIndex = 45;
            DCLinkVoltageGain.TextAlign = HorizontalAlignment.Center;
            DCLinkVoltageGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // DCLinkVoltageLabel
            // 
            DCLinkVoltageLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            DCLinkVoltageLabel.ForeColor = SystemColors.ControlText;
            DCLinkVoltageLabel.Location = new Point(6, 231);
            DCLinkVoltageLabel.Name = "DCLinkVoltageLabel";
            DCLinkVoltageLabel.Size = new Size(254, 24);
            DCLinkVoltageLabel.TabIndex = 44;
            DCLinkVoltageLabel.Text = "DC Link Voltage (mV/ADC count)";
            // 
            // LegCVoltageOffset
            // 
            LegCVoltageOffset.Location = new Point(258, 197);
            LegCVoltageOffset.Name = "LegCVoltageOffset";
            LegCVoltageOffset.Size = new Size(78, 26);
            LegCVoltageOffset.TabIndex = 43;
            LegCVoltageOffset.Text = "-";
            LegCVoltageOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // LegBVoltageOffset
            // 
            LegBVoltageOffset.Location = new Point(258, 165);
            LegBVoltageOffset.Name = "LegBVoltageOffset";
            LegBVoltageOffset.Size = new Size(78, 26);
            LegBVoltageOffset.TabIndex = 42;
            LegBVoltageOffset.Text = "-";
            LegBVoltageOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // LegAVoltageOffset
            // 
            LegAVoltageOffset.Location = new Point(258, 133);
            LegAVoltageOffset.Name = "LegAVoltageOffset";
            LegAVoltageOffset.Size = new Size(78, 26);
            LegAVoltageOffset.TabIndex = 41;
            LegAVoltageOffset.Text = "-";
            LegAVoltageOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // LegBVoltageLabel
            // 
            LegBVoltageLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegBVoltageLabel.ForeColor = SystemColors.ControlText;
            LegBVoltageLabel.Location = new Point(6, 167);
            LegBVoltageLabel.Name = "LegBVoltageLabel";
            LegBVoltageLabel.Size = new Size(254, 24);
            LegBVoltageLabel.TabIndex = 40;
            LegBVoltageLabel.Text = "Phase B Voltage (mV/ADC count)";
            // 
            // LegCVoltageGain
            // 
            LegCVoltageGain.DecimalPlaces = 2;
            LegCVoltageGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegCVoltageGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            LegCVoltageGain.Location = new Point(342, 197);
            LegCVoltageGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            LegCVoltageGain.Name = "LegCVoltageGain";
            LegCVoltageGain.Size = new Size(80, 26);
            LegCVoltageGain.TabIndex = 39;
            LegCVoltageGain.TextAlign = HorizontalAlignment.Center;
            LegCVoltageGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // LegBVoltageGain
            // 
            LegBVoltageGain.DecimalPlaces = 2;
            LegBVoltageGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegBVoltageGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            LegBVoltageGain.Location = new Point(342, 165);
            LegBVoltageGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            LegBVoltageGain.Name = "LegBVoltageGain";
            LegBVoltageGain.Size = new Size(80, 26);
            LegBVoltageGain.TabIndex = 38;
            LegBVoltageGain.TextAlign = HorizontalAlignment.Center;
            LegBVoltageGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // LegAVoltageGain
            // 
            LegAVoltageGain.DecimalPlaces = 2;
            LegAVoltageGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegAVoltageGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            LegAVoltageGain.Location = new Point(342, 133);
            LegAVoltageGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            LegAVoltageGain.Name = "LegAVoltageGain";
            LegAVoltageGain.Size = new Size(80, 26);
            LegAVoltageGain.TabIndex = 35;
            LegAVoltageGain.TextAlign = HorizontalAlignment.Center;
            LegAVoltageGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // LegAVoltageLabel
            // 
            LegAVoltageLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegAVoltageLabel.ForeColor = SystemColors.ControlText;
            LegAVoltageLabel.Location = new Point(6, 135);
            LegAVoltageLabel.Name = "LegAVoltageLabel";
            LegAVoltageLabel.Size = new Size(254, 24);
            LegAVoltageLabel.TabIndex = 37;
            LegAVoltageLabel.Text = "Phase A Voltage (mV/ADC count)";
            // 
            // LegCVoltageLabel
            // 
            LegCVoltageLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegCVoltageLabel.ForeColor = SystemColors.ControlText;
            LegCVoltageLabel.Location = new Point(6, 199);
            LegCVoltageLabel.Name = "LegCVoltageLabel";
            LegCVoltageLabel.Size = new Size(254, 24);
            LegCVoltageLabel.TabIndex = 36;
            LegCVoltageLabel.Text = "Phase C Voltage (mV/ADC count)";
            // 
            // LegCCurrentOffset
            // 
            LegCCurrentOffset.Location = new Point(258, 101);
            LegCCurrentOffset.Name = "LegCCurrentOffset";
            LegCCurrentOffset.Size = new Size(78, 26);
            LegCCurrentOffset.TabIndex = 34;
            LegCCurrentOffset.Text = "-";
            LegCCurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // LegBCurrentOffset
            // 
            LegBCurrentOffset.Location = new Point(258, 69);
            LegBCurrentOffset.Name = "LegBCurrentOffset";
            LegBCurrentOffset.Size = new Size(78, 26);
            LegBCurrentOffset.TabIndex = 33;
            LegBCurrentOffset.Text = "-";
            LegBCurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // LegACurrentOffset
            // 
            LegACurrentOffset.Location = new Point(258, 37);
            LegACurrentOffset.Name = "LegACurrentOffset";
            LegACurrentOffset.Size = new Size(78, 26);
            LegACurrentOffset.TabIndex = 32;
            LegACurrentOffset.Text = "-";
            LegACurrentOffset.TextAlign = HorizontalAlignment.Center;
            // 
            // LegBCurrentlabel
            // 
            LegBCurrentlabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegBCurrentlabel.ForeColor = SystemColors.ControlText;
            LegBCurrentlabel.Location = new Point(6, 71);
            LegBCurrentlabel.Name = "LegBCurrentlabel";
            LegBCurrentlabel.Size = new Size(254, 24);
            LegBCurrentlabel.TabIndex = 31;
            LegBCurrentlabel.Text = "Phase B Current (mA/ADC count)";
            // 
            // LegCCurrentGain
            // 
            LegCCurrentGain.DecimalPlaces = 1;
            LegCCurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegCCurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            LegCCurrentGain.Location = new Point(342, 101);
            LegCCurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            LegCCurrentGain.Name = "LegCCurrentGain";
            LegCCurrentGain.Size = new Size(80, 26);
            LegCCurrentGain.TabIndex = 30;
            LegCCurrentGain.TextAlign = HorizontalAlignment.Center;
            LegCCurrentGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label4.Location = new Point(353, 14);
            label4.Name = "label4";
            label4.Size = new Size(43, 20);
            label4.TabIndex = 29;
            label4.Text = "Gain";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            label5.Location = new Point(268, 14);
            label5.Name = "label5";
            label5.Size = new Size(53, 20);
            label5.TabIndex = 28;
            label5.Text = "Offset";
            // 
            // LegBCurrentGain
            // 
            LegBCurrentGain.DecimalPlaces = 1;
            LegBCurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegBCurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            LegBCurrentGain.Location = new Point(342, 69);
            LegBCurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            LegBCurrentGain.Name = "LegBCurrentGain";
            LegBCurrentGain.Size = new Size(80, 26);
            LegBCurrentGain.TabIndex = 27;
            LegBCurrentGain.TextAlign = HorizontalAlignment.Center;
            LegBCurrentGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // LegACurrentGain
            // 
            LegACurrentGain.DecimalPlaces = 1;
            LegACurrentGain.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegACurrentGain.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            LegACurrentGain.Location = new Point(342, 37);
            LegACurrentGain.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            LegACurrentGain.Name = "LegACurrentGain";
            LegACurrentGain.Size = new Size(80, 26);
            LegACurrentGain.TabIndex = 24;
            LegACurrentGain.TextAlign = HorizontalAlignment.Center;
            LegACurrentGain.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // LegACurrentLabel
            // 
            LegACurrentLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegACurrentLabel.ForeColor = SystemColors.ControlText;
            LegACurrentLabel.Location = new Point(6, 39);
            LegACurrentLabel.Name = "LegACurrentLabel";
            LegACurrentLabel.Size = new Size(254, 24);
            LegACurrentLabel.TabIndex = 26;
            LegACurrentLabel.Text = "Phase A Current (mA/ADC count)";
            // 
            // LegCCurrentLabel
            // 
            LegCCurrentLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LegCCurrentLabel.ForeColor = SystemColors.ControlText;
            LegCCurrentLabel.Location = new Point(6, 103);
            LegCCurrentLabel.Name = "LegCCurrentLabel";
            LegCCurrentLabel.Size = new Size(254, 24);
            LegCCurrentLabel.TabIndex = 25;
            LegCCurrentLabel.Text = "Phase C Current (mA/ADC count)";
            // 
            // ChargerCalibrationTabPage
            // 
            ChargerCalibrationTabPage.BackColor = Color.Transparent;
            ChargerCalibrationTabPage.Controls.Add(SaveChargerGains);
            ChargerCalibrationTabPage.Controls.Add(UpdateChargerGains);
            ChargerCalibrationTabPage.Controls.Add(MeasureChargerOffsets);
            ChargerCalibrationTabPage.Controls.Add(TestingGroupBox);
            ChargerCalibrationTabPage.Controls.Add(ChargerCalibrationBox);
            ChargerCalibrationTabPage.Location = new Point(4, 22);
            ChargerCalibrationTabPage.Name = "ChargerCalibrationTabPage";
            ChargerCalibrationTabPage.Padding = new Padding(3);
            ChargerCalibrationTabPage.Size = new Size(784, 565);
            ChargerCalibrationTabPage.TabIndex = 0;
            ChargerCalibrationTabPage.Text = "Charger Calibration";
            ChargerCalibrationTabPage.UseVisualStyleBackColor = true;
            // 
            // SaveChargerGains
            // 
            SaveChargerGains.Location = new Point(291, 345);
            SaveChargerGains.Name = "SaveChargerGains";
            SaveChargerGains.Size = new Size(136, 29);
            SaveChargerGains.TabIndex = 52;
            SaveChargerGains.Text = "Save Gains";
            SaveChargerGains.UseVisualStyleBackColor = true;
            SaveChargerGains.Click += new EventHandler(SaveChargerGains_Click);
            // 
            // UpdateChargerGains
            // 
            UpdateChargerGains.Location = new Point(149, 345);
            UpdateChargerGains.Name = "UpdateChargerGains";
            UpdateChargerGains.Size = new Size(136, 29);
            UpdateChargerGains.TabIndex = 51;
            UpdateChargerGains.Text = "Update Gains";
            UpdateChargerGains.UseVisualStyleBackColor = true;
            UpdateChargerGains.Click += new EventHandler(UpdateChargerGains_Click);
            // 
            // MeasureChargerOffsets
            // 
            MeasureChargerOffsets.Location = new Point(7, 345);
            MeasureChargerOffsets.Name = "MeasureChargerOffsets";
            MeasureChargerOffsets.Size = new Size(136, 29);
            MeasureChargerOffsets.TabIndex = 50;
            MeasureChargerOffsets.Text = "Measure Offsets";
            MeasureChargerOffsets.UseVisualStyleBackColor = true;
            MeasureChargerOffsets.Click += new EventHandler(MeasureChargerOffsets_Click);
            // 
            // TestingGroupBox
            // 
            TestingGroupBox.Controls.Add(ActuatorLabel);
            TestingGroupBox.Controls.Add(PeripheralOFF);
            TestingGroupBox.Controls.Add(PeripheralON);
            TestingGroupBox.Controls.Add(PeripheralBox);
            TestingGroupBox.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            TestingGroupBox.Location = new Point(479, 15);
            TestingGroupBox.Name = "TestingGroupBox";
            TestingGroupBox.Size = new Size(284, 103);
            TestingGroupBox.TabIndex = 35;
            TestingGroupBox.TabStop = false;
            TestingGroupBox.Text = "Actuator Testing";
            // 
            // ActuatorLabel
            // 
            ActuatorLabel.AutoSize = true;
            ActuatorLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ActuatorLabel.ForeColor = SystemColors.ControlText;
            ActuatorLabel.Location = new Point(6, 28);
            ActuatorLabel.Name = "ActuatorLabel";
            ActuatorLabel.Size = new Size(119, 20);
            ActuatorLabel.TabIndex = 38;
            ActuatorLabel.Text = "Select Actuator";
            // 
            // PeripheralOFF
            // 
            PeripheralOFF.Font = new Font("Microsoft Sans Serif", 14.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PeripheralOFF.ForeColor = SystemColors.ControlText;
            PeripheralOFF.Location = new Point(145, 59);
            PeripheralOFF.Name = "PeripheralOFF";
            PeripheralOFF.Size = new Size(132, 37);
            PeripheralOFF.TabIndex = 15;
            PeripheralOFF.Text = "OFF";
            PeripheralOFF.Click += new EventHandler(PeripheralOFF_Click);
            // 
            // PeripheralON
            // 
            PeripheralON.Font = new Font("Microsoft Sans Serif", 14.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PeripheralON.ForeColor = SystemColors.ControlText;
            PeripheralON.Location = new Point(6, 59);
            PeripheralON.Name = "PeripheralON";
            PeripheralON.Size = new Size(132, 37);
            PeripheralON.TabIndex = 14;
            PeripheralON.Text = "ON";
            PeripheralON.Click += new EventHandler(PeripheralON_Click);
            // 
            // PeripheralBox
            // 
            PeripheralBox.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            PeripheralBox.FormattingEnabled = true;
            PeripheralBox.Items.AddRange(new object[] {
            "None",
            "DC Precharge",
            "AC Precharge",
            "AC Auxiliary",
            "AC Utility",
            "Status",
            "Buzzer",
            "DC Open",
            "DC Close"});
            PeripheralBox.Location = new Point(145, 25);
            PeripheralBox.Name = "PeripheralBox";
            PeripheralBox.Size = new Size(130, 28);
            PeripheralBox.TabIndex = 33;
            PeripheralBox.Text = "None";
            // 
            // FirmwareTapPage
            // 
            FirmwareTapPage.BackColor = Color.Transparent;
            FirmwareTapPage.Controls.Add(Status);
            FirmwareTapPage.Controls.Add(WriteEnable);
            FirmwareTapPage.Controls.Add(BlockProtect);
            FirmwareTapPage.Controls.Add(WENLabel);
            FirmwareTapPage.Controls.Add(BPLabel);
            FirmwareTapPage.Controls.Add(WPENLable);
            FirmwareTapPage.Controls.Add(WriteProtectEnable);
            FirmwareTapPage.Controls.Add(Upload);
            FirmwareTapPage.Controls.Add(HexListView);
            FirmwareTapPage.Controls.Add(Progress);
            FirmwareTapPage.Controls.Add(Verify);
            FirmwareTapPage.Controls.Add(Open);
            FirmwareTapPage.Location = new Point(4, 22);
            FirmwareTapPage.Name = "FirmwareTapPage";
            FirmwareTapPage.Size = new Size(784, 565);
            FirmwareTapPage.TabIndex = 2;
            FirmwareTapPage.Text = "Firmware";
            FirmwareTapPage.UseVisualStyleBackColor = true;
            // 
            // Status
            // 
            Status.Location = new Point(393, 7);
            Status.Name = "Status";
            Status.Size = new Size(100, 26);
            Status.TabIndex = 11;
            Status.Text = "Ready";
            // 
            // WriteEnable
            // 
            WriteEnable.Location = new Point(726, 8);
            WriteEnable.Name = "WriteEnable";
            WriteEnable.Size = new Size(40, 26);
            WriteEnable.TabIndex = 10;
            WriteEnable.Text = "-";
            WriteEnable.TextAlign = HorizontalAlignment.Center;
            // 
            // BlockProtect
            // 
            BlockProtect.Location = new Point(634, 8);
            BlockProtect.Name = "BlockProtect";
            BlockProtect.Size = new Size(40, 26);
            BlockProtect.TabIndex = 9;
            BlockProtect.Text = "-";
            BlockProtect.TextAlign = HorizontalAlignment.Center;
            // 
            // WENLabel
            // 
            WENLabel.AutoSize = true;
            WENLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            WENLabel.Location = new Point(682, 14);
            WENLabel.Name = "WENLabel";
            WENLabel.Size = new Size(40, 16);
            WENLabel.TabIndex = 8;
            WENLabel.Text = "WEN";
            // 
            // BPLabel
            // 
            BPLabel.AutoSize = true;
            BPLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            BPLabel.Location = new Point(604, 13);
            BPLabel.Name = "BPLabel";
            BPLabel.Size = new Size(26, 16);
            BPLabel.TabIndex = 7;
            BPLabel.Text = "BP";
            // 
            // WPENLable
            // 
            WPENLable.AutoSize = true;
            WPENLable.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            WPENLable.Location = new Point(503, 13);
            WPENLable.Name = "WPENLable";
            WPENLable.Size = new Size(49, 16);
            WPENLable.TabIndex = 6;
            WPENLable.Text = "WPEN";
            // 
            // WriteProtectEnable
            // 
            WriteProtectEnable.Location = new Point(558, 8);
            WriteProtectEnable.Name = "WriteProtectEnable";
            WriteProtectEnable.Size = new Size(40, 26);
            WriteProtectEnable.TabIndex = 5;
            WriteProtectEnable.Text = "-";
            WriteProtectEnable.TextAlign = HorizontalAlignment.Center;
            // 
            // Upload
            // 
            Upload.Location = new Point(81, 6);
            Upload.Name = "Upload";
            Upload.Size = new Size(72, 30);
            Upload.TabIndex = 1;
            Upload.Text = "Upload";
            Upload.UseVisualStyleBackColor = true;
            Upload.Click += new EventHandler(Upload_Click);
            // 
            // HexListView
            // 
            HexListView.AutoArrange = false;
            HexListView.Columns.AddRange(new ColumnHeader[] {
            Address,
            c0,
            c1,
            c2,
            c3,
            c4,
            c5,
            c6,
            c7,
            c8,
            c9,
            c10,
            c11,
            c12,
            c13,
            c14,
            c15});
            HexListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            HexListView.Location = new Point(3, 42);
            HexListView.Name = "HexListView";
            HexListView.Size = new Size(766, 494);
            HexListView.TabIndex = 4;
            HexListView.UseCompatibleStateImageBehavior = false;
            HexListView.View = View.Details;
            // 
            // Address
            // 
            Address.Text = "Address";
            Address.Width = 80;
            // 
            // c0
            // 
            c0.Text = "00";
            c0.TextAlign = HorizontalAlignment.Center;
            c0.Width = 40;
            // 
            // c1
            // 
            c1.Text = "01";
            c1.TextAlign = HorizontalAlignment.Center;
            c1.Width = 40;
            // 
            // c2
            // 
            c2.Text = "02";
            c2.TextAlign = HorizontalAlignment.Center;
            c2.Width = 40;
            // 
            // c3
            // 
            c3.Text = "03";
            c3.TextAlign = HorizontalAlignment.Center;
            c3.Width = 40;
            // 
            // c4
            // 
            c4.Text = "04";
            c4.TextAlign = HorizontalAlignment.Center;
            c4.Width = 40;
            // 
            // c5
            // 
            c5.Text = "05";
            c5.TextAlign = HorizontalAlignment.Center;
            c5.Width = 40;
            // 
            // c6
            // 
            c6.Text = "06";
            c6.TextAlign = HorizontalAlignment.Center;
            c6.Width = 40;
            // 
            // c7
            // 
            c7.Text = "07";
            c7.TextAlign = HorizontalAlignment.Center;
            c7.Width = 40;
            // 
            // c8
            // 
            c8.Text = "08";
            c8.TextAlign = HorizontalAlignment.Center;
            c8.Width = 40;
            // 
            // c9
            // 
            c9.Text = "09";
            c9.TextAlign = HorizontalAlignment.Center;
            c9.Width = 40;
            // 
            // c10
            // 
            c10.Text = "0A";
            c10.TextAlign = HorizontalAlignment.Center;
            c10.Width = 40;
            // 
            // c11
            // 
            c11.Text = "0B";
            c11.TextAlign = HorizontalAlignment.Center;
            c11.Width = 40;
            // 
            // c12
            // 
            c12.Text = "0C";
            c12.TextAlign = HorizontalAlignment.Center;
            c12.Width = 40;
            // 
            // c13
            // 
            c13.Text = "0D";
            c13.TextAlign = HorizontalAlignment.Center;
            c13.Width = 40;
            // 
            // c14
            // 
            c14.Text = "0E";
            c14.TextAlign = HorizontalAlignment.Center;
            c14.Width = 40;
            // 
            // c15
            // 
            c15.Text = "0F";
            c15.TextAlign = HorizontalAlignment.Center;
            c15.Width = 40;
            // 
            // Progress
            // 
            Progress.Location = new Point(159, 6);
            Progress.Name = "Progress";
            Progress.Size = new Size(150, 30);
            Progress.Style = ProgressBarStyle.Continuous;
            Progress.TabIndex = 2;
            // 
            // Verify
            // 
            Verify.Location = new Point(315, 6);
            Verify.Name = "Verify";
            Verify.Size = new Size(72, 30);
            Verify.TabIndex = 2;
            Verify.Text = "Verify";
            Verify.UseVisualStyleBackColor = true;
            Verify.Click += new EventHandler(Verify_Click);
            // 
            // Open
            // 
            Open.Location = new Point(3, 6);
            Open.Name = "Open";
            Open.Size = new Size(72, 30);
            Open.TabIndex = 0;
            Open.Text = "Open";
            Open.UseVisualStyleBackColor = true;
            Open.Click += new EventHandler(Open_Click);
            // 
            // FlashWriteCount
            // 
            FlashWriteCount.Location = new Point(246, 30);
            FlashWriteCount.Name = "FlashWriteCount";
            FlashWriteCount.Size = new Size(81, 26);
            FlashWriteCount.TabIndex = 59;
            FlashWriteCount.Text = "-";
            FlashWriteCount.TextAlign = HorizontalAlignment.Center;
            // 
            // FlashWriteLabel
            // 
            FlashWriteLabel.Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            FlashWriteLabel.ForeColor = SystemColors.ControlText;
            FlashWriteLabel.Location = new Point(4, 33);
            FlashWriteLabel.Name = "FlashWriteLabel";
            FlashWriteLabel.Size = new Size(191, 24);
            FlashWriteLabel.TabIndex = 60;
            FlashWriteLabel.Text = "Flash Write Counter";
            // 
            // Calibration
            // 
            AutoScaleBaseSize = new Size(8, 19);
            ClientSize = new Size(816, 686);
            ControlBox = false;
            Controls.Add(CalibrationTab);
            Controls.Add(Cancel);
            Font = new Font("Microsoft Sans Serif", 12.0F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ForeColor = SystemColors.Highlight;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Calibration";
            Text = "Calibration";
            Load += new EventHandler(Calibration_Load);
            BMSCalibrationBox.ResumeLayout(false);
            BMSCalibrationBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CellEightBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellSevenBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellSixBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellFiveBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellFourBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellThreeBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellTwoBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellOneBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellEightGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellSevenGain).EndInit();
            TempOffsetsBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SensorFourGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)SensorThreeGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)SensorTwoGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)SensorOneGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)SensorFourBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)SensorThreeBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)SensorOneBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)SensorTwoBias).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellThreeGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellTwoGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellOneGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellFourGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellFiveGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)CellSixGain).EndInit();
            ChargerCalibrationBox.ResumeLayout(false);
            ChargerCalibrationBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)InternalTempOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)HeatsinkTempOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)UtilityVoltageGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChargeVoltageGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)InternalTempGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)HeatsinkTempGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)DCBusVoltageGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)UtilityCurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChargeCurrentGain).EndInit();
            CalibrationTab.ResumeLayout(false);
            PackMasterTabPage.ResumeLayout(false);
            PackMasterGroupBox.ResumeLayout(false);
            PackMasterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PM_TemperatureOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)PM_TemperatureGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)PM_FaultMonitorGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)PM_HVPackCurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)PM_HVLinkVoltageGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)PM_HVLinkCurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)PM_LVPackCurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)PM_ChargeVoltageGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)PM_ChargeCurrentGain).EndInit();
            BMSCalibrationTabPage.ResumeLayout(false);
            BMSSettingsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)BMSPumpThreshold).EndInit();
            ((System.ComponentModel.ISupportInitialize)BMSBoardAddress).EndInit();
            CalculatorGroupBox.ResumeLayout(false);
            CalculatorGroupBox.PerformLayout();
            BMSSettingsBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)NumberCells).EndInit();
            ((System.ComponentModel.ISupportInitialize)UniqueID1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UniqueID2).EndInit();
            ((System.ComponentModel.ISupportInitialize)UniqueID3).EndInit();
            ((System.ComponentModel.ISupportInitialize)UniqueID4).EndInit();
            DriveCalibrationTabPage.ResumeLayout(false);
            DriveCalibrationTabPage.PerformLayout();
            HardwareConfigurationGroupbox.ResumeLayout(false);
            HardwareConfigurationGroupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DeratingReferenceC).EndInit();
            ((System.ComponentModel.ISupportInitialize)DeratingReferenceB).EndInit();
            ((System.ComponentModel.ISupportInitialize)DeratingReferenceA).EndInit();
            ((System.ComponentModel.ISupportInitialize)ICEManEVVersionMajor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ICEManEVVersionMinor).EndInit();
            ((System.ComponentModel.ISupportInitialize)InterfaceVersionMinor).EndInit();
            ((System.ComponentModel.ISupportInitialize)InterfaceVersionMajor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DCLinkVersionMajor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DriverVersionMajor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DCLinkVersionMinor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DriverVersionMinor).EndInit();
            ((System.ComponentModel.ISupportInitialize)OverCurrentLimit).EndInit();
            ((System.ComponentModel.ISupportInitialize)IGBTCurrentLimit).EndInit();
            CalibrationGroupBox.ResumeLayout(false);
            CalibrationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)KTYTwoGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)BrakePressureOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)KTYTwoOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)ThrottleLevelOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)KTYOneGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)KTYOneOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)Aux1CurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)Aux4CurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)BrakePressureGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)Aux2CurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)Aux3CurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)ThrottleLevelGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)DCLinkVoltageGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)LegCVoltageGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)LegBVoltageGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)LegAVoltageGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)LegCCurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)LegBCurrentGain).EndInit();
            ((System.ComponentModel.ISupportInitialize)LegACurrentGain).EndInit();
            ChargerCalibrationTabPage.ResumeLayout(false);
            TestingGroupBox.ResumeLayout(false);
            TestingGroupBox.PerformLayout();
            FirmwareTapPage.ResumeLayout(false);
            FirmwareTapPage.PerformLayout();
            ResumeLayout(false);
        }

        internal Label BMSVoltageLabel;
        internal Label HWDetectLabel;
        internal Label BMSBoardRevision;
        internal Label RevisionLabel;
        internal NumericUpDown OverVoltageField;
        internal Label OverVoltageLabel;
        internal NumericUpDown UnderVoltageField;
        internal NumericUpDown OverTemperatureField;
        internal Label UnderVoltageLabel;
        internal Label OverTemperatureLabel;

        #endregion
    }
}
