using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;

namespace Inverter
{
    public partial class MainScreen : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            this.MotorVoltage = new System.Windows.Forms.TextBox();
            this.MotorCurrent = new System.Windows.Forms.TextBox();
            this.MotorCurrentLabel = new System.Windows.Forms.Label();
            this.MotorVoltageLabel = new System.Windows.Forms.Label();
            this.MotorRPM = new System.Windows.Forms.TextBox();
            this.UtilityLabel = new System.Windows.Forms.Label();
            this.DriveModeLabel = new System.Windows.Forms.Label();
            this.ControlStatus = new System.Windows.Forms.TextBox();
            this.DriveMode = new System.Windows.Forms.TextBox();
            this.Frequency = new System.Windows.Forms.TextBox();
            this.ThrottlePercent = new System.Windows.Forms.TextBox();
            this.ThrottleLabel = new System.Windows.Forms.Label();
            this.MotorPowerLabel = new System.Windows.Forms.Label();
            this.MotorPower = new System.Windows.Forms.TextBox();
            this.InternalTemp = new System.Windows.Forms.TextBox();
            this.InternalTempLabel = new System.Windows.Forms.Label();
            this.DCJouleMeter = new System.Windows.Forms.TextBox();
            this.DCMeterLabel = new System.Windows.Forms.Label();
            this.ChargeTimeLabel = new System.Windows.Forms.Label();
            this.ACMeterLabel = new System.Windows.Forms.Label();
            this.ChargeTime = new System.Windows.Forms.TextBox();
            this.ACJouleMeter = new System.Windows.Forms.TextBox();
            this.ExternalTemp = new System.Windows.Forms.TextBox();
            this.ExternalTempLabel = new System.Windows.Forms.Label();
            this.ErrorStatus = new System.Windows.Forms.TextBox();
            this.ErrorStatusLabel = new System.Windows.Forms.Label();
            this.DriveDirection = new System.Windows.Forms.TextBox();
            this.DriveDirectionLabel = new System.Windows.Forms.Label();
            this.FrequencyLabel = new System.Windows.Forms.Label();
            this.InverterToolStrip = new System.Windows.Forms.ToolStrip();
            this.ChargeButton = new System.Windows.Forms.ToolStripButton();
            this.StopButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.GraphOneMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.G1_Brake = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_Throttle = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_HVLinkPower = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_HVLinkCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_HVLinkVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_MotorSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_MotorPower = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_MotorCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_MotorVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_MotorTemperature = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_LegATemperature = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_LegBTemperature = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_LegCTemperature = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_BatteryPower = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_BatteryCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_BatteryVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_UtilityPower = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_UtilityCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.G1_UtilityVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.GraphTwoMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.G2_Brake = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_Throttle = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_HVLinkPower = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_HVLinkCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_HVLinkVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_MotorSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_MotorPower = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_MotorCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_MotorVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_MotorTemperature = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_LegATemperature = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_LegBTemperature = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_LegCTemperature = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_BatteryPower = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_BatteryCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_BatteryVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_UtilityPower = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_UtilityCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.G2_UtilityVoltage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingsButton = new System.Windows.Forms.ToolStripButton();
            this.CalibrationButton = new System.Windows.Forms.ToolStripButton();
            this.DiagnosticsButton = new System.Windows.Forms.ToolStripButton();
            this.ScopeButton = new System.Windows.Forms.ToolStripButton();
            this.ShutDownButton = new System.Windows.Forms.ToolStripButton();
            this.MotorStatusBox = new System.Windows.Forms.GroupBox();
            this.TorqueConstant = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TorqueEstimate = new System.Windows.Forms.TextBox();
            this.BackEMFLabel = new System.Windows.Forms.Label();
            this.MotorLabel = new System.Windows.Forms.Label();
            this.TemperatureBox = new System.Windows.Forms.GroupBox();
            this.KTYTwoLabel = new System.Windows.Forms.Label();
            this.KTYLabelOne = new System.Windows.Forms.Label();
            this.KTYTwoTemp = new System.Windows.Forms.TextBox();
            this.KTYOneTemp = new System.Windows.Forms.TextBox();
            this.LegCLabel = new System.Windows.Forms.Label();
            this.LegBLabel = new System.Windows.Forms.Label();
            this.LegALabel = new System.Windows.Forms.Label();
            this.LegCIGBTTemp = new System.Windows.Forms.TextBox();
            this.LegBIGBTTemp = new System.Windows.Forms.TextBox();
            this.LegAIGBTTemp = new System.Windows.Forms.TextBox();
            this.ControlGroupBox = new System.Windows.Forms.GroupBox();
            this.EngineState = new System.Windows.Forms.TextBox();
            this.DCLinkVoltageLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Aux1Label = new System.Windows.Forms.Label();
            this.HVLinkPowerLabel = new System.Windows.Forms.Label();
            this.HVLinkCurrent = new System.Windows.Forms.TextBox();
            this.HVLinkPower = new System.Windows.Forms.TextBox();
            this.HVLinkVoltage = new System.Windows.Forms.TextBox();
            this.Aux4Current = new System.Windows.Forms.TextBox();
            this.Aux3Current = new System.Windows.Forms.TextBox();
            this.EncoderStateLabel = new System.Windows.Forms.Label();
            this.EncoderState = new System.Windows.Forms.TextBox();
            this.HVILabel = new System.Windows.Forms.Label();
            this.Aux2Current = new System.Windows.Forms.TextBox();
            this.Aux1Current = new System.Windows.Forms.TextBox();
            this.BrakePercent = new System.Windows.Forms.TextBox();
            this.BrakeLabel = new System.Windows.Forms.Label();
            this.RotorDirection = new System.Windows.Forms.TextBox();
            this.RotorDirectionLabel = new System.Windows.Forms.Label();
            this.SystemTime = new System.Windows.Forms.TextBox();
            this.CellTwoVoltage = new System.Windows.Forms.TextBox();
            this.GroupVoltage = new System.Windows.Forms.TextBox();
            this.CellOneVoltage = new System.Windows.Forms.TextBox();
            this.GroupVoltageLabel = new System.Windows.Forms.Label();
            this.TimeLabel = new System.Windows.Forms.Label();
            this.CellOneLabel = new System.Windows.Forms.Label();
            this.CellTwoLabel = new System.Windows.Forms.Label();
            this.PollButton = new System.Windows.Forms.Button();
            this.CellThreeLabel = new System.Windows.Forms.Label();
            this.CellThreeVoltage = new System.Windows.Forms.TextBox();
            this.CellFourLabel = new System.Windows.Forms.Label();
            this.CellFourVoltage = new System.Windows.Forms.TextBox();
            this.CellFiveLabel = new System.Windows.Forms.Label();
            this.CellFiveVoltage = new System.Windows.Forms.TextBox();
            this.T1Label = new System.Windows.Forms.Label();
            this.TemperatureOne = new System.Windows.Forms.TextBox();
            this.T2Label = new System.Windows.Forms.Label();
            this.TemperatureTwo = new System.Windows.Forms.TextBox();
            this.T3Label = new System.Windows.Forms.Label();
            this.TemperatureThree = new System.Windows.Forms.TextBox();
            this.T4Label = new System.Windows.Forms.Label();
            this.TemperatureFour = new System.Windows.Forms.TextBox();
            this.PumpOne = new System.Windows.Forms.TextBox();
            this.PumpTwo = new System.Windows.Forms.TextBox();
            this.PumpThree = new System.Windows.Forms.TextBox();
            this.PumpFour = new System.Windows.Forms.TextBox();
            this.PumpFive = new System.Windows.Forms.TextBox();
            this.BMSListView = new System.Windows.Forms.ListView();
            this.Index = new System.Windows.Forms.ColumnHeader();
            this.UID = new System.Windows.Forms.ColumnHeader();
            this.Address = new System.Windows.Forms.ColumnHeader();
            this.Version = new System.Windows.Forms.ColumnHeader();
            this.CellCount = new System.Windows.Forms.ColumnHeader();
            this.PackState = new System.Windows.Forms.ColumnHeader();
            this.PackTotal = new System.Windows.Forms.ColumnHeader();
            this.MinimumVoltage = new System.Windows.Forms.ColumnHeader();
            this.MaximumVoltage = new System.Windows.Forms.ColumnHeader();
            this.ActivePumpCount = new System.Windows.Forms.ColumnHeader();
            this.BMSMode = new System.Windows.Forms.TextBox();
            this.BMSModeLabel = new System.Windows.Forms.Label();
            this.MasterTab = new System.Windows.Forms.TabControl();
            this.BMSTabPage = new System.Windows.Forms.TabPage();
            this.PackMasterGroupBox = new System.Windows.Forms.GroupBox();
            this.PMChargerMode = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.A1Monitor = new System.Windows.Forms.TextBox();
            this.A2Monitor = new System.Windows.Forms.TextBox();
            this.KSIMonitor = new System.Windows.Forms.TextBox();
            this.FaultMonitor = new System.Windows.Forms.TextBox();
            this.WakeMonitor = new System.Windows.Forms.TextBox();
            this.PackMasterTemperature = new System.Windows.Forms.TextBox();
            this.PMHVLinkCurrent = new System.Windows.Forms.TextBox();
            this.LVBatteryVoltage = new System.Windows.Forms.TextBox();
            this.LVBatteryCurrent = new System.Windows.Forms.TextBox();
            this.LVChargeCurrent = new System.Windows.Forms.TextBox();
            this.LVAmpHourMeter = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.FaultMonitorLabel = new System.Windows.Forms.Label();
            this.WakeMonitorLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CellInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.MinCellVoltageLabel = new System.Windows.Forms.Label();
            this.CellLabel = new System.Windows.Forms.Label();
            this.MinCellVoltage = new System.Windows.Forms.TextBox();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.PackVoltageLabel = new System.Windows.Forms.Label();
            this.PackVoltage = new System.Windows.Forms.TextBox();
            this.MaxCellVoltageLabel = new System.Windows.Forms.Label();
            this.MinCellNumber = new System.Windows.Forms.TextBox();
            this.MinAddressID = new System.Windows.Forms.TextBox();
            this.MaxCellVoltage = new System.Windows.Forms.TextBox();
            this.SetindexLabel = new System.Windows.Forms.Label();
            this.PackIndex = new System.Windows.Forms.TextBox();
            this.PackInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.DrivePower = new System.Windows.Forms.TextBox();
            this.HVAmpHourMeter = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.HVPackCurrent = new System.Windows.Forms.TextBox();
            this.AmpHourMeterLabel = new System.Windows.Forms.Label();
            this.HVPackVoltage = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.DriveTabPage = new System.Windows.Forms.TabPage();
            this.ChargerTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HeatsinkTempLabel = new System.Windows.Forms.Label();
            this.HeatsinkTemp = new System.Windows.Forms.TextBox();
            this.AmbientTemp = new System.Windows.Forms.TextBox();
            this.AmbientTempLabel = new System.Windows.Forms.Label();
            this.MeterInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.CoulombMeter = new System.Windows.Forms.TextBox();
            this.AmpHourLabel = new System.Windows.Forms.Label();
            this.UtilityInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.ACPowerLabel = new System.Windows.Forms.Label();
            this.ACPower = new System.Windows.Forms.TextBox();
            this.UtilityStatus = new System.Windows.Forms.TextBox();
            this.ACFrequency = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ACCurrent = new System.Windows.Forms.TextBox();
            this.ACVoltage = new System.Windows.Forms.TextBox();
            this.ACFrequencyLabel = new System.Windows.Forms.Label();
            this.ACCurrentLabel = new System.Windows.Forms.Label();
            this.ACVoltageLabel = new System.Windows.Forms.Label();
            this.BatteryInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.DCBusVoltageLabel = new System.Windows.Forms.Label();
            this.DCBusVoltage = new System.Windows.Forms.TextBox();
            this.BatteryPowerLabel = new System.Windows.Forms.Label();
            this.BatteryPower = new System.Windows.Forms.TextBox();
            this.BatteryStatus = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.BatteryCurrent = new System.Windows.Forms.TextBox();
            this.BatteryVoltage = new System.Windows.Forms.TextBox();
            this.BatteryCurrentLabel = new System.Windows.Forms.Label();
            this.BatteryVoltageLabel = new System.Windows.Forms.Label();
            this.ChargerMode = new System.Windows.Forms.TextBox();
            this.ChargerModeLabel = new System.Windows.Forms.Label();
            this.InverterToolStrip.SuspendLayout();
            this.MotorStatusBox.SuspendLayout();
            this.TemperatureBox.SuspendLayout();
            this.ControlGroupBox.SuspendLayout();
            this.MasterTab.SuspendLayout();
            this.BMSTabPage.SuspendLayout();
            this.PackMasterGroupBox.SuspendLayout();
            this.CellInfoGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PackInfoGroupBox.SuspendLayout();
            this.DriveTabPage.SuspendLayout();
            this.ChargerTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.MeterInfoGroupBox.SuspendLayout();
            this.UtilityInfoGroupBox.SuspendLayout();
            this.BatteryInfoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MotorVoltage
            // 
            this.MotorVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.MotorVoltage.ForeColor = System.Drawing.Color.Blue;
            this.MotorVoltage.Location = new System.Drawing.Point(170, 50);
            this.MotorVoltage.Name = "MotorVoltage";
            this.MotorVoltage.Size = new System.Drawing.Size(100, 26);
            this.MotorVoltage.TabIndex = 2;
            this.MotorVoltage.Text = "0.00";
            this.MotorVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MotorCurrent
            // 
            this.MotorCurrent.BackColor = System.Drawing.Color.White;
            this.MotorCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.MotorCurrent.ForeColor = System.Drawing.Color.Red;
            this.MotorCurrent.Location = new System.Drawing.Point(170, 18);
            this.MotorCurrent.Name = "MotorCurrent";
            this.MotorCurrent.Size = new System.Drawing.Size(100, 26);
            this.MotorCurrent.TabIndex = 1;
            this.MotorCurrent.Text = "0.00";
            this.MotorCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MotorCurrentLabel
            // 
            this.MotorCurrentLabel.AutoSize = true;
            this.MotorCurrentLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.MotorCurrentLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MotorCurrentLabel.Location = new System.Drawing.Point(6, 22);
            this.MotorCurrentLabel.Name = "MotorCurrentLabel";
            this.MotorCurrentLabel.Size = new System.Drawing.Size(84, 18);
            this.MotorCurrentLabel.TabIndex = 11;
            this.MotorCurrentLabel.Text = "Current (A)";
            // 
            // MotorVoltageLabel
            // 
            this.MotorVoltageLabel.AutoSize = true;
            this.MotorVoltageLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.MotorVoltageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MotorVoltageLabel.Location = new System.Drawing.Point(6, 54);
            this.MotorVoltageLabel.Name = "MotorVoltageLabel";
            this.MotorVoltageLabel.Size = new System.Drawing.Size(87, 18);
            this.MotorVoltageLabel.TabIndex = 13;
            this.MotorVoltageLabel.Text = "Voltage (V)";
            // 
            // MotorRPM
            // 
            this.MotorRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.MotorRPM.Location = new System.Drawing.Point(170, 146);
            this.MotorRPM.Name = "MotorRPM";
            this.MotorRPM.Size = new System.Drawing.Size(100, 26);
            this.MotorRPM.TabIndex = 15;
            this.MotorRPM.Text = "0.00";
            this.MotorRPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // UtilityLabel
            // 
            this.UtilityLabel.AutoSize = true;
            this.UtilityLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.UtilityLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.UtilityLabel.Location = new System.Drawing.Point(3, 29);
            this.UtilityLabel.Name = "UtilityLabel";
            this.UtilityLabel.Size = new System.Drawing.Size(52, 18);
            this.UtilityLabel.TabIndex = 19;
            this.UtilityLabel.Text = "Status";
            // 
            // DriveModeLabel
            // 
            this.DriveModeLabel.AutoSize = true;
            this.DriveModeLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.DriveModeLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DriveModeLabel.Location = new System.Drawing.Point(336, 69);
            this.DriveModeLabel.Name = "DriveModeLabel";
            this.DriveModeLabel.Size = new System.Drawing.Size(89, 18);
            this.DriveModeLabel.TabIndex = 20;
            this.DriveModeLabel.Text = "Drive Mode";
            // 
            // ControlStatus
            // 
            this.ControlStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ControlStatus.Location = new System.Drawing.Point(70, 25);
            this.ControlStatus.Name = "ControlStatus";
            this.ControlStatus.Size = new System.Drawing.Size(200, 26);
            this.ControlStatus.TabIndex = 21;
            this.ControlStatus.Text = "OFFLINE";
            this.ControlStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DriveMode
            // 
            this.DriveMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.DriveMode.Location = new System.Drawing.Point(431, 65);
            this.DriveMode.Name = "DriveMode";
            this.DriveMode.Size = new System.Drawing.Size(224, 26);
            this.DriveMode.TabIndex = 22;
            this.DriveMode.Text = "System Check";
            this.DriveMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Frequency
            // 
            this.Frequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Frequency.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Frequency.Location = new System.Drawing.Point(170, 114);
            this.Frequency.Name = "Frequency";
            this.Frequency.Size = new System.Drawing.Size(100, 26);
            this.Frequency.TabIndex = 23;
            this.Frequency.Text = "0.00";
            this.Frequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ThrottlePercent
            // 
            this.ThrottlePercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ThrottlePercent.Location = new System.Drawing.Point(169, 183);
            this.ThrottlePercent.Name = "ThrottlePercent";
            this.ThrottlePercent.Size = new System.Drawing.Size(100, 26);
            this.ThrottlePercent.TabIndex = 27;
            this.ThrottlePercent.Text = "0.000";
            this.ThrottlePercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ThrottleLabel
            // 
            this.ThrottleLabel.AutoSize = true;
            this.ThrottleLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ThrottleLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ThrottleLabel.Location = new System.Drawing.Point(3, 187);
            this.ThrottleLabel.Name = "ThrottleLabel";
            this.ThrottleLabel.Size = new System.Drawing.Size(87, 18);
            this.ThrottleLabel.TabIndex = 28;
            this.ThrottleLabel.Text = "Throttle (%)";
            // 
            // MotorPowerLabel
            // 
            this.MotorPowerLabel.AutoSize = true;
            this.MotorPowerLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.MotorPowerLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MotorPowerLabel.Location = new System.Drawing.Point(6, 86);
            this.MotorPowerLabel.Name = "MotorPowerLabel";
            this.MotorPowerLabel.Size = new System.Drawing.Size(82, 18);
            this.MotorPowerLabel.TabIndex = 31;
            this.MotorPowerLabel.Text = "Power (W)";
            // 
            // MotorPower
            // 
            this.MotorPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.MotorPower.Location = new System.Drawing.Point(170, 82);
            this.MotorPower.Name = "MotorPower";
            this.MotorPower.Size = new System.Drawing.Size(100, 26);
            this.MotorPower.TabIndex = 32;
            this.MotorPower.Text = "0.00";
            this.MotorPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // InternalTemp
            // 
            this.InternalTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.InternalTemp.Location = new System.Drawing.Point(6, 51);
            this.InternalTemp.Name = "InternalTemp";
            this.InternalTemp.Size = new System.Drawing.Size(84, 26);
            this.InternalTemp.TabIndex = 33;
            this.InternalTemp.Text = "0";
            this.InternalTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // InternalTempLabel
            // 
            this.InternalTempLabel.AutoSize = true;
            this.InternalTempLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.InternalTempLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.InternalTempLabel.Location = new System.Drawing.Point(6, 27);
            this.InternalTempLabel.Name = "InternalTempLabel";
            this.InternalTempLabel.Size = new System.Drawing.Size(89, 18);
            this.InternalTempLabel.TabIndex = 34;
            this.InternalTempLabel.Text = "Internal (°C)";
            // 
            // DCJouleMeter
            // 
            this.DCJouleMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.DCJouleMeter.Location = new System.Drawing.Point(146, 90);
            this.DCJouleMeter.Name = "DCJouleMeter";
            this.DCJouleMeter.Size = new System.Drawing.Size(123, 31);
            this.DCJouleMeter.TabIndex = 37;
            this.DCJouleMeter.Text = "0.00";
            this.DCJouleMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DCMeterLabel
            // 
            this.DCMeterLabel.AutoSize = true;
            this.DCMeterLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.DCMeterLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DCMeterLabel.Location = new System.Drawing.Point(5, 98);
            this.DCMeterLabel.Name = "DCMeterLabel";
            this.DCMeterLabel.Size = new System.Drawing.Size(125, 18);
            this.DCMeterLabel.TabIndex = 38;
            this.DCMeterLabel.Text = "DC Power Meter";
            // 
            // ChargeTimeLabel
            // 
            this.ChargeTimeLabel.AutoSize = true;
            this.ChargeTimeLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ChargeTimeLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ChargeTimeLabel.Location = new System.Drawing.Point(6, 24);
            this.ChargeTimeLabel.Name = "ChargeTimeLabel";
            this.ChargeTimeLabel.Size = new System.Drawing.Size(111, 18);
            this.ChargeTimeLabel.TabIndex = 39;
            this.ChargeTimeLabel.Text = "Charging Time";
            // 
            // ACMeterLabel
            // 
            this.ACMeterLabel.AutoSize = true;
            this.ACMeterLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ACMeterLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ACMeterLabel.Location = new System.Drawing.Point(6, 61);
            this.ACMeterLabel.Name = "ACMeterLabel";
            this.ACMeterLabel.Size = new System.Drawing.Size(124, 18);
            this.ACMeterLabel.TabIndex = 40;
            this.ACMeterLabel.Text = "AC Power Meter";
            // 
            // ChargeTime
            // 
            this.ChargeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.ChargeTime.Location = new System.Drawing.Point(146, 16);
            this.ChargeTime.Name = "ChargeTime";
            this.ChargeTime.Size = new System.Drawing.Size(123, 31);
            this.ChargeTime.TabIndex = 41;
            this.ChargeTime.Text = "00:00:00";
            this.ChargeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ACJouleMeter
            // 
            this.ACJouleMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.ACJouleMeter.Location = new System.Drawing.Point(146, 53);
            this.ACJouleMeter.Name = "ACJouleMeter";
            this.ACJouleMeter.Size = new System.Drawing.Size(123, 31);
            this.ACJouleMeter.TabIndex = 43;
            this.ACJouleMeter.Text = "0.00";
            this.ACJouleMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ExternalTemp
            // 
            this.ExternalTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ExternalTemp.Location = new System.Drawing.Point(169, 247);
            this.ExternalTemp.Name = "ExternalTemp";
            this.ExternalTemp.Size = new System.Drawing.Size(100, 26);
            this.ExternalTemp.TabIndex = 48;
            this.ExternalTemp.Text = "0";
            this.ExternalTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ExternalTempLabel
            // 
            this.ExternalTempLabel.AutoSize = true;
            this.ExternalTempLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ExternalTempLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ExternalTempLabel.Location = new System.Drawing.Point(3, 251);
            this.ExternalTempLabel.Name = "ExternalTempLabel";
            this.ExternalTempLabel.Size = new System.Drawing.Size(140, 18);
            this.ExternalTempLabel.TabIndex = 49;
            this.ExternalTempLabel.Text = "External Motor (°C)";
            // 
            // ErrorStatus
            // 
            this.ErrorStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ErrorStatus.Location = new System.Drawing.Point(733, 30);
            this.ErrorStatus.Name = "ErrorStatus";
            this.ErrorStatus.Size = new System.Drawing.Size(164, 26);
            this.ErrorStatus.TabIndex = 50;
            this.ErrorStatus.Text = "No Error";
            this.ErrorStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ErrorStatusLabel
            // 
            this.ErrorStatusLabel.AutoSize = true;
            this.ErrorStatusLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ErrorStatusLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ErrorStatusLabel.Location = new System.Drawing.Point(761, 9);
            this.ErrorStatusLabel.Name = "ErrorStatusLabel";
            this.ErrorStatusLabel.Size = new System.Drawing.Size(91, 18);
            this.ErrorStatusLabel.TabIndex = 51;
            this.ErrorStatusLabel.Text = "Error Status";
            // 
            // DriveDirection
            // 
            this.DriveDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.DriveDirection.Location = new System.Drawing.Point(170, 87);
            this.DriveDirection.Name = "DriveDirection";
            this.DriveDirection.Size = new System.Drawing.Size(100, 26);
            this.DriveDirection.TabIndex = 52;
            this.DriveDirection.Text = "Neutral";
            this.DriveDirection.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DriveDirectionLabel
            // 
            this.DriveDirectionLabel.AutoSize = true;
            this.DriveDirectionLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.DriveDirectionLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DriveDirectionLabel.Location = new System.Drawing.Point(3, 91);
            this.DriveDirectionLabel.Name = "DriveDirectionLabel";
            this.DriveDirectionLabel.Size = new System.Drawing.Size(112, 18);
            this.DriveDirectionLabel.TabIndex = 53;
            this.DriveDirectionLabel.Text = "Drive Direction";
            // 
            // FrequencyLabel
            // 
            this.FrequencyLabel.AutoSize = true;
            this.FrequencyLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.FrequencyLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FrequencyLabel.Location = new System.Drawing.Point(6, 118);
            this.FrequencyLabel.Name = "FrequencyLabel";
            this.FrequencyLabel.Size = new System.Drawing.Size(113, 18);
            this.FrequencyLabel.TabIndex = 57;
            this.FrequencyLabel.Text = "Frequency (Hz)";
            // 
            // InverterToolStrip
            // 
            this.InverterToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.InverterToolStrip.Font = new System.Drawing.Font("Arial", 8.25F);
            this.InverterToolStrip.ImageScalingSize = new System.Drawing.Size(64, 48);
            this.InverterToolStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.InverterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChargeButton,
            this.StopButton,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.GraphOneMenu,
            this.GraphTwoMenu,
            this.toolStripSeparator4,
            this.SettingsButton,
            this.CalibrationButton,
            this.DiagnosticsButton,
            this.ScopeButton,
            this.ShutDownButton});
            this.InverterToolStrip.Location = new System.Drawing.Point(0, 0);
            this.InverterToolStrip.Margin = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.InverterToolStrip.MaximumSize = new System.Drawing.Size(1024, 60);
            this.InverterToolStrip.MinimumSize = new System.Drawing.Size(1016, 60);
            this.InverterToolStrip.Name = "InverterToolStrip";
            this.InverterToolStrip.Padding = new System.Windows.Forms.Padding(0);
            this.InverterToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.InverterToolStrip.Size = new System.Drawing.Size(1016, 60);
            this.InverterToolStrip.Stretch = true;
            this.InverterToolStrip.TabIndex = 2;
            // 
            // ChargeButton
            // 
            this.ChargeButton.AutoSize = false;
            this.ChargeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ChargeButton.Image = ((System.Drawing.Image)(resources.GetObject("ChargeButton.Image")));
            this.ChargeButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ChargeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ChargeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ChargeButton.Name = "ChargeButton";
            this.ChargeButton.Size = new System.Drawing.Size(70, 57);
            this.ChargeButton.Text = "Charge";
            this.ChargeButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ChargeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ChargeButton.ToolTipText = "Charge Mode";
            this.ChargeButton.Click += new System.EventHandler(this.ChargeButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StopButton.Image = ((System.Drawing.Image)(resources.GetObject("StopButton.Image")));
            this.StopButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.StopButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(52, 57);
            this.StopButton.Text = "Stop";
            this.StopButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.StopButton.ToolTipText = "Stop Power Transfer";
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 60);
            // 
            // GraphOneMenu
            // 
            this.GraphOneMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.G1_Brake,
            this.G1_Throttle,
            this.G1_HVLinkPower,
            this.G1_HVLinkCurrent,
            this.G1_HVLinkVoltage,
            this.G1_MotorSpeed,
            this.G1_MotorPower,
            this.G1_MotorCurrent,
            this.G1_MotorVoltage,
            this.G1_MotorTemperature,
            this.G1_LegATemperature,
            this.G1_LegBTemperature,
            this.G1_LegCTemperature,
            this.G1_BatteryPower,
            this.G1_BatteryCurrent,
            this.G1_BatteryVoltage,
            this.G1_UtilityPower,
            this.G1_UtilityCurrent,
            this.G1_UtilityVoltage});
            this.GraphOneMenu.Image = ((System.Drawing.Image)(resources.GetObject("GraphOneMenu.Image")));
            this.GraphOneMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.GraphOneMenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.GraphOneMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GraphOneMenu.Name = "GraphOneMenu";
            this.GraphOneMenu.Size = new System.Drawing.Size(73, 57);
            this.GraphOneMenu.Text = "Graph One";
            this.GraphOneMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // G1_Brake
            // 
            this.G1_Brake.Checked = true;
            this.G1_Brake.CheckOnClick = true;
            this.G1_Brake.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G1_Brake.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.G1_Brake.Name = "G1_Brake";
            this.G1_Brake.Size = new System.Drawing.Size(178, 22);
            this.G1_Brake.Text = "Brake";
            this.G1_Brake.Click += new System.EventHandler(this.G1_Brake_Click);
            // 
            // G1_Throttle
            // 
            this.G1_Throttle.CheckOnClick = true;
            this.G1_Throttle.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.G1_Throttle.Name = "G1_Throttle";
            this.G1_Throttle.Size = new System.Drawing.Size(178, 22);
            this.G1_Throttle.Text = "Throttle";
            this.G1_Throttle.Click += new System.EventHandler(this.G1_Throttle_Click);
            // 
            // G1_HVLinkPower
            // 
            this.G1_HVLinkPower.Name = "G1_HVLinkPower";
            this.G1_HVLinkPower.Size = new System.Drawing.Size(178, 22);
            this.G1_HVLinkPower.Text = "HV Link Power";
            this.G1_HVLinkPower.Click += new System.EventHandler(this.G1_HVLinkPower_Click);
            // 
            // G1_HVLinkCurrent
            // 
            this.G1_HVLinkCurrent.Name = "G1_HVLinkCurrent";
            this.G1_HVLinkCurrent.Size = new System.Drawing.Size(178, 22);
            this.G1_HVLinkCurrent.Text = "HV Link Current";
            this.G1_HVLinkCurrent.Click += new System.EventHandler(this.G1_HVLinkCurrent_Click);
            // 
            // G1_HVLinkVoltage
            // 
            this.G1_HVLinkVoltage.Checked = true;
            this.G1_HVLinkVoltage.CheckOnClick = true;
            this.G1_HVLinkVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G1_HVLinkVoltage.Name = "G1_HVLinkVoltage";
            this.G1_HVLinkVoltage.Size = new System.Drawing.Size(178, 22);
            this.G1_HVLinkVoltage.Text = "HV Link Voltage";
            this.G1_HVLinkVoltage.Click += new System.EventHandler(this.G1_HVLinkVoltage_Click);
            // 
            // G1_MotorSpeed
            // 
            this.G1_MotorSpeed.Checked = true;
            this.G1_MotorSpeed.CheckOnClick = true;
            this.G1_MotorSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G1_MotorSpeed.Name = "G1_MotorSpeed";
            this.G1_MotorSpeed.Size = new System.Drawing.Size(178, 22);
            this.G1_MotorSpeed.Text = "Motor Speed";
            this.G1_MotorSpeed.Click += new System.EventHandler(this.G1_MotorSpeed_Click);
            // 
            // G1_MotorPower
            // 
            this.G1_MotorPower.Checked = true;
            this.G1_MotorPower.CheckOnClick = true;
            this.G1_MotorPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G1_MotorPower.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.G1_MotorPower.Name = "G1_MotorPower";
            this.G1_MotorPower.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.G1_MotorPower.Size = new System.Drawing.Size(178, 22);
            this.G1_MotorPower.Text = "Motor Power";
            this.G1_MotorPower.Click += new System.EventHandler(this.G1_MotorPower_Click);
            // 
            // G1_MotorCurrent
            // 
            this.G1_MotorCurrent.Checked = true;
            this.G1_MotorCurrent.CheckOnClick = true;
            this.G1_MotorCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G1_MotorCurrent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.G1_MotorCurrent.Name = "G1_MotorCurrent";
            this.G1_MotorCurrent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.G1_MotorCurrent.Size = new System.Drawing.Size(178, 22);
            this.G1_MotorCurrent.Text = "Motor Current";
            this.G1_MotorCurrent.Click += new System.EventHandler(this.G1_MotorCurrent_Click);
            // 
            // G1_MotorVoltage
            // 
            this.G1_MotorVoltage.CheckOnClick = true;
            this.G1_MotorVoltage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.G1_MotorVoltage.Name = "G1_MotorVoltage";
            this.G1_MotorVoltage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.G1_MotorVoltage.Size = new System.Drawing.Size(178, 22);
            this.G1_MotorVoltage.Text = "Motor Voltage";
            this.G1_MotorVoltage.Click += new System.EventHandler(this.G1_MotorVoltage_Click);
            // 
            // G1_MotorTemperature
            // 
            this.G1_MotorTemperature.Name = "G1_MotorTemperature";
            this.G1_MotorTemperature.Size = new System.Drawing.Size(178, 22);
            this.G1_MotorTemperature.Text = "Motor Temperature";
            this.G1_MotorTemperature.Click += new System.EventHandler(this.G1_MotorTemperature_Click);
            // 
            // G1_LegATemperature
            // 
            this.G1_LegATemperature.Name = "G1_LegATemperature";
            this.G1_LegATemperature.Size = new System.Drawing.Size(178, 22);
            this.G1_LegATemperature.Text = "Leg A Temperature";
            this.G1_LegATemperature.Click += new System.EventHandler(this.G1_LegATemperature_Click);
            // 
            // G1_LegBTemperature
            // 
            this.G1_LegBTemperature.Name = "G1_LegBTemperature";
            this.G1_LegBTemperature.Size = new System.Drawing.Size(178, 22);
            this.G1_LegBTemperature.Text = "Leg B Temperature";
            this.G1_LegBTemperature.Click += new System.EventHandler(this.G1_LegBTemperature_Click);
            // 
            // G1_LegCTemperature
            // 
            this.G1_LegCTemperature.Name = "G1_LegCTemperature";
            this.G1_LegCTemperature.Size = new System.Drawing.Size(178, 22);
            this.G1_LegCTemperature.Text = "Leg C Temperature";
            this.G1_LegCTemperature.Click += new System.EventHandler(this.G1_LegCTemperature_Click);
            // 
            // G1_BatteryPower
            // 
            this.G1_BatteryPower.Name = "G1_BatteryPower";
            this.G1_BatteryPower.Size = new System.Drawing.Size(178, 22);
            this.G1_BatteryPower.Text = "Battery Power";
            this.G1_BatteryPower.Click += new System.EventHandler(this.G1_BatteryPower_Click);
            // 
            // G1_BatteryCurrent
            // 
            this.G1_BatteryCurrent.Name = "G1_BatteryCurrent";
            this.G1_BatteryCurrent.Size = new System.Drawing.Size(178, 22);
            this.G1_BatteryCurrent.Text = "Battery Current";
            this.G1_BatteryCurrent.Click += new System.EventHandler(this.G1_BatteryCurrent_Click);
            // 
            // G1_BatteryVoltage
            // 
            this.G1_BatteryVoltage.Name = "G1_BatteryVoltage";
            this.G1_BatteryVoltage.Size = new System.Drawing.Size(178, 22);
            this.G1_BatteryVoltage.Text = "Battery Voltage";
            this.G1_BatteryVoltage.Click += new System.EventHandler(this.G1_BatteryVoltage_Click);
            // 
            // G1_UtilityPower
            // 
            this.G1_UtilityPower.Name = "G1_UtilityPower";
            this.G1_UtilityPower.Size = new System.Drawing.Size(178, 22);
            this.G1_UtilityPower.Text = "AC Power";
            this.G1_UtilityPower.Click += new System.EventHandler(this.G1_UtilityPower_Click);
            // 
            // G1_UtilityCurrent
            // 
            this.G1_UtilityCurrent.Name = "G1_UtilityCurrent";
            this.G1_UtilityCurrent.Size = new System.Drawing.Size(178, 22);
            this.G1_UtilityCurrent.Text = "AC Current";
            this.G1_UtilityCurrent.Click += new System.EventHandler(this.G1_UtilityCurrent_Click);
            // 
            // G1_UtilityVoltage
            // 
            this.G1_UtilityVoltage.Name = "G1_UtilityVoltage";
            this.G1_UtilityVoltage.Size = new System.Drawing.Size(178, 22);
            this.G1_UtilityVoltage.Text = "AC Voltage";
            this.G1_UtilityVoltage.Click += new System.EventHandler(this.G1_UtilityVoltage_Click);
            // 
            // GraphTwoMenu
            // 
            this.GraphTwoMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.G2_Brake,
            this.G2_Throttle,
            this.G2_HVLinkPower,
            this.G2_HVLinkCurrent,
            this.G2_HVLinkVoltage,
            this.G2_MotorSpeed,
            this.G2_MotorPower,
            this.G2_MotorCurrent,
            this.G2_MotorVoltage,
            this.G2_MotorTemperature,
            this.G2_LegATemperature,
            this.G2_LegBTemperature,
            this.G2_LegCTemperature,
            this.G2_BatteryPower,
            this.G2_BatteryCurrent,
            this.G2_BatteryVoltage,
            this.G2_UtilityPower,
            this.G2_UtilityCurrent,
            this.G2_UtilityVoltage});
            this.GraphTwoMenu.Image = ((System.Drawing.Image)(resources.GetObject("GraphTwoMenu.Image")));
            this.GraphTwoMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.GraphTwoMenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.GraphTwoMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GraphTwoMenu.Name = "GraphTwoMenu";
            this.GraphTwoMenu.Size = new System.Drawing.Size(75, 57);
            this.GraphTwoMenu.Text = "Graph Two";
            this.GraphTwoMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // G2_Brake
            // 
            this.G2_Brake.Checked = true;
            this.G2_Brake.CheckOnClick = true;
            this.G2_Brake.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G2_Brake.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.G2_Brake.Name = "G2_Brake";
            this.G2_Brake.Size = new System.Drawing.Size(167, 22);
            this.G2_Brake.Text = "Brake";
            this.G2_Brake.Click += new System.EventHandler(this.G2_Brake_Click);
            // 
            // G2_Throttle
            // 
            this.G2_Throttle.CheckOnClick = true;
            this.G2_Throttle.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.G2_Throttle.Name = "G2_Throttle";
            this.G2_Throttle.Size = new System.Drawing.Size(167, 22);
            this.G2_Throttle.Text = "Throttle";
            this.G2_Throttle.Click += new System.EventHandler(this.G2_Throttle_Click);
            // 
            // G2_HVLinkPower
            // 
            this.G2_HVLinkPower.CheckOnClick = true;
            this.G2_HVLinkPower.Name = "G2_HVLinkPower";
            this.G2_HVLinkPower.Size = new System.Drawing.Size(167, 22);
            this.G2_HVLinkPower.Text = "HV Link Power";
            this.G2_HVLinkPower.Click += new System.EventHandler(this.G2_HVLinkPower_Click);
            // 
            // G2_HVLinkCurrent
            // 
            this.G2_HVLinkCurrent.CheckOnClick = true;
            this.G2_HVLinkCurrent.Name = "G2_HVLinkCurrent";
            this.G2_HVLinkCurrent.Size = new System.Drawing.Size(167, 22);
            this.G2_HVLinkCurrent.Text = "HV Link Current";
            this.G2_HVLinkCurrent.Click += new System.EventHandler(this.G2_HVLinkCurrent_Click);
            // 
            // G2_HVLinkVoltage
            // 
            this.G2_HVLinkVoltage.Checked = true;
            this.G2_HVLinkVoltage.CheckOnClick = true;
            this.G2_HVLinkVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G2_HVLinkVoltage.Name = "G2_HVLinkVoltage";
            this.G2_HVLinkVoltage.Size = new System.Drawing.Size(167, 22);
            this.G2_HVLinkVoltage.Text = "HV Link Voltage";
            this.G2_HVLinkVoltage.Click += new System.EventHandler(this.G2_HVLinkVoltage_Click);
            // 
            // G2_MotorSpeed
            // 
            this.G2_MotorSpeed.Checked = true;
            this.G2_MotorSpeed.CheckOnClick = true;
            this.G2_MotorSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G2_MotorSpeed.Name = "G2_MotorSpeed";
            this.G2_MotorSpeed.Size = new System.Drawing.Size(167, 22);
            this.G2_MotorSpeed.Text = "Motor Speed";
            this.G2_MotorSpeed.Click += new System.EventHandler(this.G2_MotorSpeed_Click);
            // 
            // G2_MotorPower
            // 
            this.G2_MotorPower.Checked = true;
            this.G2_MotorPower.CheckOnClick = true;
            this.G2_MotorPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G2_MotorPower.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.G2_MotorPower.Name = "G2_MotorPower";
            this.G2_MotorPower.Size = new System.Drawing.Size(167, 22);
            this.G2_MotorPower.Text = "Motor Power";
            this.G2_MotorPower.Click += new System.EventHandler(this.G2_MotorPower_Click);
            // 
            // G2_MotorCurrent
            // 
            this.G2_MotorCurrent.Checked = true;
            this.G2_MotorCurrent.CheckOnClick = true;
            this.G2_MotorCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.G2_MotorCurrent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.G2_MotorCurrent.Name = "G2_MotorCurrent";
            this.G2_MotorCurrent.Size = new System.Drawing.Size(167, 22);
            this.G2_MotorCurrent.Text = "Motor Current";
            this.G2_MotorCurrent.Click += new System.EventHandler(this.G2_MotorCurrent_Click);
            // 
            // G2_MotorVoltage
            // 
            this.G2_MotorVoltage.CheckOnClick = true;
            this.G2_MotorVoltage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.G2_MotorVoltage.Name = "G2_MotorVoltage";
            this.G2_MotorVoltage.Size = new System.Drawing.Size(167, 22);
            this.G2_MotorVoltage.Text = "Motor Voltage";
            this.G2_MotorVoltage.Click += new System.EventHandler(this.G2_MotorVoltage_Click);
            // 
            // G2_MotorTemperature
            // 
            this.G2_MotorTemperature.CheckOnClick = true;
            this.G2_MotorTemperature.Name = "G2_MotorTemperature";
            this.G2_MotorTemperature.Size = new System.Drawing.Size(167, 22);
            this.G2_MotorTemperature.Text = "Motor Temperature";
            this.G2_MotorTemperature.Click += new System.EventHandler(this.G2_MotorTemperature_Click);
            // 
            // G2_LegATemperature
            // 
            this.G2_LegATemperature.CheckOnClick = true;
            this.G2_LegATemperature.Name = "G2_LegATemperature";
            this.G2_LegATemperature.Size = new System.Drawing.Size(167, 22);
            this.G2_LegATemperature.Text = "Leg A Temperature";
            this.G2_LegATemperature.Click += new System.EventHandler(this.G2_LegATemperature_Click);
            // 
            // G2_LegBTemperature
            // 
            this.G2_LegBTemperature.CheckOnClick = true;
            this.G2_LegBTemperature.Name = "G2_LegBTemperature";
            this.G2_LegBTemperature.Size = new System.Drawing.Size(167, 22);
            this.G2_LegBTemperature.Text = "Leg B Temperature";
            this.G2_LegBTemperature.Click += new System.EventHandler(this.G2_LegBTemperature_Click);
            // 
            // G2_LegCTemperature
            // 
            this.G2_LegCTemperature.CheckOnClick = true;
            this.G2_LegCTemperature.Name = "G2_LegCTemperature";
            this.G2_LegCTemperature.Size = new System.Drawing.Size(167, 22);
            this.G2_LegCTemperature.Text = "Leg C Temperature";
            this.G2_LegCTemperature.Click += new System.EventHandler(this.G2_LegCTemperature_Click);
            // 
            // G2_BatteryPower
            // 
            this.G2_BatteryPower.Name = "G2_BatteryPower";
            this.G2_BatteryPower.Size = new System.Drawing.Size(167, 22);
            this.G2_BatteryPower.Text = "Battery Power";
            this.G2_BatteryPower.Click += new System.EventHandler(this.G2_BatteryPower_Click);
            // 
            // G2_BatteryCurrent
            // 
            this.G2_BatteryCurrent.Name = "G2_BatteryCurrent";
            this.G2_BatteryCurrent.Size = new System.Drawing.Size(167, 22);
            this.G2_BatteryCurrent.Text = "Battery Current";
            this.G2_BatteryCurrent.Click += new System.EventHandler(this.G2_BatteryCurrent_Click);
            // 
            // G2_BatteryVoltage
            // 
            this.G2_BatteryVoltage.Name = "G2_BatteryVoltage";
            this.G2_BatteryVoltage.Size = new System.Drawing.Size(167, 22);
            this.G2_BatteryVoltage.Text = "Battery Voltage";
            this.G2_BatteryVoltage.Click += new System.EventHandler(this.G2_BatteryVoltage_Click);
            // 
            // G2_UtilityPower
            // 
            this.G2_UtilityPower.Name = "G2_UtilityPower";
            this.G2_UtilityPower.Size = new System.Drawing.Size(167, 22);
            this.G2_UtilityPower.Text = "AC Power";
            this.G2_UtilityPower.Click += new System.EventHandler(this.G2_UtilityPower_Click);
            // 
            // G2_UtilityCurrent
            // 
            this.G2_UtilityCurrent.Name = "G2_UtilityCurrent";
            this.G2_UtilityCurrent.Size = new System.Drawing.Size(167, 22);
            this.G2_UtilityCurrent.Text = "AC Current";
            this.G2_UtilityCurrent.Click += new System.EventHandler(this.G2_UtilityCurrent_Click);
            // 
            // G2_UtilityVoltage
            // 
            this.G2_UtilityVoltage.Name = "G2_UtilityVoltage";
            this.G2_UtilityVoltage.Size = new System.Drawing.Size(167, 22);
            this.G2_UtilityVoltage.Text = "AC Voltage";
            this.G2_UtilityVoltage.Click += new System.EventHandler(this.G2_UtilityVoltage_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 60);
            // 
            // SettingsButton
            // 
            this.SettingsButton.AutoSize = false;
            this.SettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SettingsButton.Image = ((System.Drawing.Image)(resources.GetObject("SettingsButton.Image")));
            this.SettingsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(60, 57);
            this.SettingsButton.Text = "Settings";
            this.SettingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.SettingsButton.ToolTipText = "View/Edit Settings";
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // CalibrationButton
            // 
            this.CalibrationButton.AutoSize = false;
            this.CalibrationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CalibrationButton.Image = ((System.Drawing.Image)(resources.GetObject("CalibrationButton.Image")));
            this.CalibrationButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CalibrationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CalibrationButton.Name = "CalibrationButton";
            this.CalibrationButton.Size = new System.Drawing.Size(60, 57);
            this.CalibrationButton.Text = "Standalone";
            this.CalibrationButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CalibrationButton.Click += new System.EventHandler(this.CalibrationButton_Click);
            // 
            // DiagnosticsButton
            // 
            this.DiagnosticsButton.AutoSize = false;
            this.DiagnosticsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DiagnosticsButton.Image = ((System.Drawing.Image)(resources.GetObject("DiagnosticsButton.Image")));
            this.DiagnosticsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DiagnosticsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DiagnosticsButton.Name = "DiagnosticsButton";
            this.DiagnosticsButton.Size = new System.Drawing.Size(60, 57);
            this.DiagnosticsButton.Text = "Diagnostics";
            this.DiagnosticsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.DiagnosticsButton.Click += new System.EventHandler(this.DiagnosticsButton_Click);
            // 
            // ScopeButton
            // 
            this.ScopeButton.AutoSize = false;
            this.ScopeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ScopeButton.Image = ((System.Drawing.Image)(resources.GetObject("ScopeButton.Image")));
            this.ScopeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ScopeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ScopeButton.Name = "ScopeButton";
            this.ScopeButton.Size = new System.Drawing.Size(60, 57);
            this.ScopeButton.Text = "Scope";
            this.ScopeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ScopeButton.Click += new System.EventHandler(this.ScopeButton_Click);
            // 
            // ShutDownButton
            // 
            this.ShutDownButton.AutoSize = false;
            this.ShutDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShutDownButton.Image = ((System.Drawing.Image)(resources.GetObject("ShutDownButton.Image")));
            this.ShutDownButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShutDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShutDownButton.Name = "ShutDownButton";
            this.ShutDownButton.Size = new System.Drawing.Size(60, 57);
            this.ShutDownButton.Text = "Shut Down";
            this.ShutDownButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ShutDownButton.ToolTipText = "Shut Down Software";
            this.ShutDownButton.Click += new System.EventHandler(this.ShutDownButton_Click);
            // 
            // MotorStatusBox
            // 
            this.MotorStatusBox.Controls.Add(this.TorqueConstant);
            this.MotorStatusBox.Controls.Add(this.label1);
            this.MotorStatusBox.Controls.Add(this.TorqueEstimate);
            this.MotorStatusBox.Controls.Add(this.BackEMFLabel);
            this.MotorStatusBox.Controls.Add(this.MotorLabel);
            this.MotorStatusBox.Controls.Add(this.MotorRPM);
            this.MotorStatusBox.Controls.Add(this.Frequency);
            this.MotorStatusBox.Controls.Add(this.FrequencyLabel);
            this.MotorStatusBox.Controls.Add(this.MotorPower);
            this.MotorStatusBox.Controls.Add(this.MotorCurrent);
            this.MotorStatusBox.Controls.Add(this.MotorVoltage);
            this.MotorStatusBox.Controls.Add(this.MotorPowerLabel);
            this.MotorStatusBox.Controls.Add(this.MotorCurrentLabel);
            this.MotorStatusBox.Controls.Add(this.MotorVoltageLabel);
            this.MotorStatusBox.Location = new System.Drawing.Point(728, 3);
            this.MotorStatusBox.Name = "MotorStatusBox";
            this.MotorStatusBox.Size = new System.Drawing.Size(276, 253);
            this.MotorStatusBox.TabIndex = 63;
            this.MotorStatusBox.TabStop = false;
            this.MotorStatusBox.Text = "Motor Information";
            // 
            // TorqueConstant
            // 
            this.TorqueConstant.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.TorqueConstant.Location = new System.Drawing.Point(170, 210);
            this.TorqueConstant.Name = "TorqueConstant";
            this.TorqueConstant.Size = new System.Drawing.Size(100, 26);
            this.TorqueConstant.TabIndex = 62;
            this.TorqueConstant.Text = "0.00";
            this.TorqueConstant.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F);
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(4, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 18);
            this.label1.TabIndex = 61;
            this.label1.Text = "Torque Ratio (Nm/A)";
            // 
            // TorqueEstimate
            // 
            this.TorqueEstimate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.TorqueEstimate.Location = new System.Drawing.Point(170, 178);
            this.TorqueEstimate.Name = "TorqueEstimate";
            this.TorqueEstimate.Size = new System.Drawing.Size(100, 26);
            this.TorqueEstimate.TabIndex = 60;
            this.TorqueEstimate.Text = "0.00";
            this.TorqueEstimate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BackEMFLabel
            // 
            this.BackEMFLabel.AutoSize = true;
            this.BackEMFLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.BackEMFLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BackEMFLabel.Location = new System.Drawing.Point(6, 182);
            this.BackEMFLabel.Name = "BackEMFLabel";
            this.BackEMFLabel.Size = new System.Drawing.Size(161, 18);
            this.BackEMFLabel.TabIndex = 59;
            this.BackEMFLabel.Text = "Torque Estimate (Nm)";
            // 
            // MotorLabel
            // 
            this.MotorLabel.AutoSize = true;
            this.MotorLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.MotorLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MotorLabel.Location = new System.Drawing.Point(4, 150);
            this.MotorLabel.Name = "MotorLabel";
            this.MotorLabel.Size = new System.Drawing.Size(148, 18);
            this.MotorLabel.TabIndex = 58;
            this.MotorLabel.Text = "Motor Speed (RPM)";
            // 
            // TemperatureBox
            // 
            this.TemperatureBox.Controls.Add(this.KTYTwoLabel);
            this.TemperatureBox.Controls.Add(this.KTYLabelOne);
            this.TemperatureBox.Controls.Add(this.KTYTwoTemp);
            this.TemperatureBox.Controls.Add(this.KTYOneTemp);
            this.TemperatureBox.Controls.Add(this.LegCLabel);
            this.TemperatureBox.Controls.Add(this.LegBLabel);
            this.TemperatureBox.Controls.Add(this.LegALabel);
            this.TemperatureBox.Controls.Add(this.LegCIGBTTemp);
            this.TemperatureBox.Controls.Add(this.LegBIGBTTemp);
            this.TemperatureBox.Controls.Add(this.LegAIGBTTemp);
            this.TemperatureBox.Controls.Add(this.InternalTemp);
            this.TemperatureBox.Controls.Add(this.InternalTempLabel);
            this.TemperatureBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TemperatureBox.Location = new System.Drawing.Point(6, 608);
            this.TemperatureBox.Name = "TemperatureBox";
            this.TemperatureBox.Size = new System.Drawing.Size(717, 91);
            this.TemperatureBox.TabIndex = 66;
            this.TemperatureBox.TabStop = false;
            this.TemperatureBox.Text = "Temperature";
            // 
            // KTYTwoLabel
            // 
            this.KTYTwoLabel.AutoSize = true;
            this.KTYTwoLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.KTYTwoLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.KTYTwoLabel.Location = new System.Drawing.Point(188, 30);
            this.KTYTwoLabel.Name = "KTYTwoLabel";
            this.KTYTwoLabel.Size = new System.Drawing.Size(78, 18);
            this.KTYTwoLabel.TabIndex = 59;
            this.KTYTwoLabel.Text = "KTY2 (°C)";
            // 
            // KTYLabelOne
            // 
            this.KTYLabelOne.AutoSize = true;
            this.KTYLabelOne.Font = new System.Drawing.Font("Arial", 12F);
            this.KTYLabelOne.ForeColor = System.Drawing.SystemColors.WindowText;
            this.KTYLabelOne.Location = new System.Drawing.Point(101, 30);
            this.KTYLabelOne.Name = "KTYLabelOne";
            this.KTYLabelOne.Size = new System.Drawing.Size(74, 18);
            this.KTYLabelOne.TabIndex = 58;
            this.KTYLabelOne.Text = "KTY1(°C)";
            // 
            // KTYTwoTemp
            // 
            this.KTYTwoTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KTYTwoTemp.Location = new System.Drawing.Point(187, 51);
            this.KTYTwoTemp.Name = "KTYTwoTemp";
            this.KTYTwoTemp.Size = new System.Drawing.Size(84, 26);
            this.KTYTwoTemp.TabIndex = 57;
            this.KTYTwoTemp.Text = "0";
            this.KTYTwoTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // KTYOneTemp
            // 
            this.KTYOneTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KTYOneTemp.Location = new System.Drawing.Point(97, 51);
            this.KTYOneTemp.Name = "KTYOneTemp";
            this.KTYOneTemp.Size = new System.Drawing.Size(84, 26);
            this.KTYOneTemp.TabIndex = 56;
            this.KTYOneTemp.Text = "0";
            this.KTYOneTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LegCLabel
            // 
            this.LegCLabel.AutoSize = true;
            this.LegCLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.LegCLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LegCLabel.Location = new System.Drawing.Point(475, 29);
            this.LegCLabel.Name = "LegCLabel";
            this.LegCLabel.Size = new System.Drawing.Size(83, 18);
            this.LegCLabel.TabIndex = 55;
            this.LegCLabel.Text = "Leg C (°C)";
            // 
            // LegBLabel
            // 
            this.LegBLabel.AutoSize = true;
            this.LegBLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.LegBLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LegBLabel.Location = new System.Drawing.Point(386, 29);
            this.LegBLabel.Name = "LegBLabel";
            this.LegBLabel.Size = new System.Drawing.Size(82, 18);
            this.LegBLabel.TabIndex = 54;
            this.LegBLabel.Text = "Leg B (°C)";
            // 
            // LegALabel
            // 
            this.LegALabel.AutoSize = true;
            this.LegALabel.Font = new System.Drawing.Font("Arial", 12F);
            this.LegALabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LegALabel.Location = new System.Drawing.Point(295, 29);
            this.LegALabel.Name = "LegALabel";
            this.LegALabel.Size = new System.Drawing.Size(82, 18);
            this.LegALabel.TabIndex = 53;
            this.LegALabel.Text = "Leg A (°C)";
            // 
            // LegCIGBTTemp
            // 
            this.LegCIGBTTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.LegCIGBTTemp.Location = new System.Drawing.Point(478, 51);
            this.LegCIGBTTemp.Name = "LegCIGBTTemp";
            this.LegCIGBTTemp.Size = new System.Drawing.Size(84, 26);
            this.LegCIGBTTemp.TabIndex = 52;
            this.LegCIGBTTemp.Text = "0";
            this.LegCIGBTTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LegBIGBTTemp
            // 
            this.LegBIGBTTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.LegBIGBTTemp.Location = new System.Drawing.Point(388, 51);
            this.LegBIGBTTemp.Name = "LegBIGBTTemp";
            this.LegBIGBTTemp.Size = new System.Drawing.Size(84, 26);
            this.LegBIGBTTemp.TabIndex = 51;
            this.LegBIGBTTemp.Text = "0";
            this.LegBIGBTTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LegAIGBTTemp
            // 
            this.LegAIGBTTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.LegAIGBTTemp.Location = new System.Drawing.Point(298, 51);
            this.LegAIGBTTemp.Name = "LegAIGBTTemp";
            this.LegAIGBTTemp.Size = new System.Drawing.Size(84, 26);
            this.LegAIGBTTemp.TabIndex = 50;
            this.LegAIGBTTemp.Text = "0";
            this.LegAIGBTTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ControlGroupBox
            // 
            this.ControlGroupBox.Controls.Add(this.EngineState);
            this.ControlGroupBox.Controls.Add(this.DCLinkVoltageLabel);
            this.ControlGroupBox.Controls.Add(this.label2);
            this.ControlGroupBox.Controls.Add(this.Aux1Label);
            this.ControlGroupBox.Controls.Add(this.HVLinkPowerLabel);
            this.ControlGroupBox.Controls.Add(this.HVLinkCurrent);
            this.ControlGroupBox.Controls.Add(this.ExternalTempLabel);
            this.ControlGroupBox.Controls.Add(this.HVLinkPower);
            this.ControlGroupBox.Controls.Add(this.ExternalTemp);
            this.ControlGroupBox.Controls.Add(this.HVLinkVoltage);
            this.ControlGroupBox.Controls.Add(this.Aux4Current);
            this.ControlGroupBox.Controls.Add(this.Aux3Current);
            this.ControlGroupBox.Controls.Add(this.EncoderStateLabel);
            this.ControlGroupBox.Controls.Add(this.EncoderState);
            this.ControlGroupBox.Controls.Add(this.HVILabel);
            this.ControlGroupBox.Controls.Add(this.Aux2Current);
            this.ControlGroupBox.Controls.Add(this.Aux1Current);
            this.ControlGroupBox.Controls.Add(this.BrakePercent);
            this.ControlGroupBox.Controls.Add(this.BrakeLabel);
            this.ControlGroupBox.Controls.Add(this.ControlStatus);
            this.ControlGroupBox.Controls.Add(this.UtilityLabel);
            this.ControlGroupBox.Controls.Add(this.RotorDirection);
            this.ControlGroupBox.Controls.Add(this.DriveDirection);
            this.ControlGroupBox.Controls.Add(this.RotorDirectionLabel);
            this.ControlGroupBox.Controls.Add(this.DriveDirectionLabel);
            this.ControlGroupBox.Controls.Add(this.ThrottlePercent);
            this.ControlGroupBox.Controls.Add(this.ThrottleLabel);
            this.ControlGroupBox.Location = new System.Drawing.Point(729, 265);
            this.ControlGroupBox.Name = "ControlGroupBox";
            this.ControlGroupBox.Size = new System.Drawing.Size(276, 437);
            this.ControlGroupBox.TabIndex = 67;
            this.ControlGroupBox.TabStop = false;
            this.ControlGroupBox.Text = "Control Information";
            // 
            // EngineState
            // 
            this.EngineState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.EngineState.Location = new System.Drawing.Point(128, 57);
            this.EngineState.Name = "EngineState";
            this.EngineState.Size = new System.Drawing.Size(143, 26);
            this.EngineState.TabIndex = 68;
            this.EngineState.Text = "-";
            this.EngineState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DCLinkVoltageLabel
            // 
            this.DCLinkVoltageLabel.AutoSize = true;
            this.DCLinkVoltageLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.DCLinkVoltageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DCLinkVoltageLabel.Location = new System.Drawing.Point(3, 315);
            this.DCLinkVoltageLabel.Name = "DCLinkVoltageLabel";
            this.DCLinkVoltageLabel.Size = new System.Drawing.Size(146, 18);
            this.DCLinkVoltageLabel.TabIndex = 98;
            this.DCLinkVoltageLabel.Text = "HV Link Voltage (V)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F);
            this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label2.Location = new System.Drawing.Point(3, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 18);
            this.label2.TabIndex = 67;
            this.label2.Text = "Engine State";
            // 
            // Aux1Label
            // 
            this.Aux1Label.AutoSize = true;
            this.Aux1Label.Font = new System.Drawing.Font("Arial", 12F);
            this.Aux1Label.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Aux1Label.Location = new System.Drawing.Point(6, 377);
            this.Aux1Label.Name = "Aux1Label";
            this.Aux1Label.Size = new System.Drawing.Size(154, 18);
            this.Aux1Label.TabIndex = 59;
            this.Aux1Label.Text = "Auxiliary Currents (A)";
            // 
            // HVLinkPowerLabel
            // 
            this.HVLinkPowerLabel.AutoSize = true;
            this.HVLinkPowerLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.HVLinkPowerLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HVLinkPowerLabel.Location = new System.Drawing.Point(3, 347);
            this.HVLinkPowerLabel.Name = "HVLinkPowerLabel";
            this.HVLinkPowerLabel.Size = new System.Drawing.Size(141, 18);
            this.HVLinkPowerLabel.TabIndex = 66;
            this.HVLinkPowerLabel.Text = "HV Link Power (W)";
            // 
            // HVLinkCurrent
            // 
            this.HVLinkCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.HVLinkCurrent.Location = new System.Drawing.Point(169, 279);
            this.HVLinkCurrent.Name = "HVLinkCurrent";
            this.HVLinkCurrent.Size = new System.Drawing.Size(100, 26);
            this.HVLinkCurrent.TabIndex = 97;
            this.HVLinkCurrent.Text = "0.00";
            this.HVLinkCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HVLinkPower
            // 
            this.HVLinkPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.HVLinkPower.Location = new System.Drawing.Point(169, 343);
            this.HVLinkPower.Name = "HVLinkPower";
            this.HVLinkPower.Size = new System.Drawing.Size(100, 26);
            this.HVLinkPower.TabIndex = 97;
            this.HVLinkPower.Text = "0.00";
            this.HVLinkPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HVLinkVoltage
            // 
            this.HVLinkVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.HVLinkVoltage.Location = new System.Drawing.Point(169, 311);
            this.HVLinkVoltage.Name = "HVLinkVoltage";
            this.HVLinkVoltage.Size = new System.Drawing.Size(100, 26);
            this.HVLinkVoltage.TabIndex = 97;
            this.HVLinkVoltage.Text = "0.00";
            this.HVLinkVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Aux4Current
            // 
            this.Aux4Current.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Aux4Current.Location = new System.Drawing.Point(216, 405);
            this.Aux4Current.Name = "Aux4Current";
            this.Aux4Current.Size = new System.Drawing.Size(57, 26);
            this.Aux4Current.TabIndex = 65;
            this.Aux4Current.Text = "-";
            this.Aux4Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Aux3Current
            // 
            this.Aux3Current.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Aux3Current.Location = new System.Drawing.Point(145, 404);
            this.Aux3Current.Name = "Aux3Current";
            this.Aux3Current.Size = new System.Drawing.Size(63, 26);
            this.Aux3Current.TabIndex = 64;
            this.Aux3Current.Text = "-";
            this.Aux3Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // EncoderStateLabel
            // 
            this.EncoderStateLabel.AutoSize = true;
            this.EncoderStateLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.EncoderStateLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EncoderStateLabel.Location = new System.Drawing.Point(3, 155);
            this.EncoderStateLabel.Name = "EncoderStateLabel";
            this.EncoderStateLabel.Size = new System.Drawing.Size(108, 18);
            this.EncoderStateLabel.TabIndex = 63;
            this.EncoderStateLabel.Text = "Encoder State";
            // 
            // EncoderState
            // 
            this.EncoderState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.EncoderState.Location = new System.Drawing.Point(169, 151);
            this.EncoderState.Name = "EncoderState";
            this.EncoderState.Size = new System.Drawing.Size(100, 26);
            this.EncoderState.TabIndex = 62;
            this.EncoderState.Text = "-";
            this.EncoderState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HVILabel
            // 
            this.HVILabel.AutoSize = true;
            this.HVILabel.Font = new System.Drawing.Font("Arial", 12F);
            this.HVILabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HVILabel.Location = new System.Drawing.Point(3, 283);
            this.HVILabel.Name = "HVILabel";
            this.HVILabel.Size = new System.Drawing.Size(143, 18);
            this.HVILabel.TabIndex = 61;
            this.HVILabel.Text = "HV Link Current (A)";
            // 
            // Aux2Current
            // 
            this.Aux2Current.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Aux2Current.Location = new System.Drawing.Point(79, 404);
            this.Aux2Current.Name = "Aux2Current";
            this.Aux2Current.Size = new System.Drawing.Size(60, 26);
            this.Aux2Current.TabIndex = 60;
            this.Aux2Current.Text = "-";
            this.Aux2Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Aux1Current
            // 
            this.Aux1Current.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Aux1Current.Location = new System.Drawing.Point(6, 404);
            this.Aux1Current.Name = "Aux1Current";
            this.Aux1Current.Size = new System.Drawing.Size(67, 26);
            this.Aux1Current.TabIndex = 58;
            this.Aux1Current.Text = "-";
            this.Aux1Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BrakePercent
            // 
            this.BrakePercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BrakePercent.Location = new System.Drawing.Point(169, 215);
            this.BrakePercent.Name = "BrakePercent";
            this.BrakePercent.Size = new System.Drawing.Size(100, 26);
            this.BrakePercent.TabIndex = 55;
            this.BrakePercent.Text = "0.000";
            this.BrakePercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BrakeLabel
            // 
            this.BrakeLabel.AutoSize = true;
            this.BrakeLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.BrakeLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BrakeLabel.Location = new System.Drawing.Point(3, 219);
            this.BrakeLabel.Name = "BrakeLabel";
            this.BrakeLabel.Size = new System.Drawing.Size(78, 18);
            this.BrakeLabel.TabIndex = 54;
            this.BrakeLabel.Text = "Brake (%)";
            // 
            // RotorDirection
            // 
            this.RotorDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.RotorDirection.Location = new System.Drawing.Point(169, 119);
            this.RotorDirection.Name = "RotorDirection";
            this.RotorDirection.Size = new System.Drawing.Size(100, 26);
            this.RotorDirection.TabIndex = 52;
            this.RotorDirection.Text = "Neutral";
            this.RotorDirection.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RotorDirectionLabel
            // 
            this.RotorDirectionLabel.AutoSize = true;
            this.RotorDirectionLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.RotorDirectionLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RotorDirectionLabel.Location = new System.Drawing.Point(3, 123);
            this.RotorDirectionLabel.Name = "RotorDirectionLabel";
            this.RotorDirectionLabel.Size = new System.Drawing.Size(113, 18);
            this.RotorDirectionLabel.TabIndex = 53;
            this.RotorDirectionLabel.Text = "Rotor Direction";
            // 
            // SystemTime
            // 
            this.SystemTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.SystemTime.Location = new System.Drawing.Point(911, 30);
            this.SystemTime.Name = "SystemTime";
            this.SystemTime.Size = new System.Drawing.Size(91, 26);
            this.SystemTime.TabIndex = 68;
            this.SystemTime.Text = "00:00:00";
            this.SystemTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CellTwoVoltage
            // 
            this.CellTwoVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.CellTwoVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CellTwoVoltage.Location = new System.Drawing.Point(124, 86);
            this.CellTwoVoltage.Name = "CellTwoVoltage";
            this.CellTwoVoltage.Size = new System.Drawing.Size(80, 26);
            this.CellTwoVoltage.TabIndex = 69;
            this.CellTwoVoltage.Text = "0.000";
            this.CellTwoVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GroupVoltage
            // 
            this.GroupVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.GroupVoltage.Location = new System.Drawing.Point(124, 214);
            this.GroupVoltage.Name = "GroupVoltage";
            this.GroupVoltage.Size = new System.Drawing.Size(80, 26);
            this.GroupVoltage.TabIndex = 70;
            this.GroupVoltage.Text = "0.00";
            this.GroupVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CellOneVoltage
            // 
            this.CellOneVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.CellOneVoltage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CellOneVoltage.Location = new System.Drawing.Point(124, 54);
            this.CellOneVoltage.Name = "CellOneVoltage";
            this.CellOneVoltage.Size = new System.Drawing.Size(80, 26);
            this.CellOneVoltage.TabIndex = 71;
            this.CellOneVoltage.Text = "0.000";
            this.CellOneVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GroupVoltageLabel
            // 
            this.GroupVoltageLabel.AutoSize = true;
            this.GroupVoltageLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.GroupVoltageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.GroupVoltageLabel.Location = new System.Drawing.Point(6, 218);
            this.GroupVoltageLabel.Name = "GroupVoltageLabel";
            this.GroupVoltageLabel.Size = new System.Drawing.Size(95, 18);
            this.GroupVoltageLabel.TabIndex = 72;
            this.GroupVoltageLabel.Text = "Set Total (V)";
            // 
            // TimeLabel
            // 
            this.TimeLabel.AutoSize = true;
            this.TimeLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.TimeLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TimeLabel.Location = new System.Drawing.Point(904, 9);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Size = new System.Drawing.Size(99, 18);
            this.TimeLabel.TabIndex = 73;
            this.TimeLabel.Text = "System Time";
            // 
            // CellOneLabel
            // 
            this.CellOneLabel.AutoSize = true;
            this.CellOneLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.CellOneLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CellOneLabel.Location = new System.Drawing.Point(6, 58);
            this.CellOneLabel.Name = "CellOneLabel";
            this.CellOneLabel.Size = new System.Drawing.Size(93, 18);
            this.CellOneLabel.TabIndex = 74;
            this.CellOneLabel.Text = "Cell One (V)";
            // 
            // CellTwoLabel
            // 
            this.CellTwoLabel.AutoSize = true;
            this.CellTwoLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.CellTwoLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CellTwoLabel.Location = new System.Drawing.Point(6, 90);
            this.CellTwoLabel.Name = "CellTwoLabel";
            this.CellTwoLabel.Size = new System.Drawing.Size(93, 18);
            this.CellTwoLabel.TabIndex = 75;
            this.CellTwoLabel.Text = "Cell Two (V)";
            // 
            // PollButton
            // 
            this.PollButton.Font = new System.Drawing.Font("Arial", 15.75F);
            this.PollButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PollButton.Location = new System.Drawing.Point(307, 182);
            this.PollButton.Name = "PollButton";
            this.PollButton.Size = new System.Drawing.Size(193, 56);
            this.PollButton.TabIndex = 76;
            this.PollButton.Text = "Poll BMS Boards";
            this.PollButton.UseVisualStyleBackColor = true;
            this.PollButton.Click += new System.EventHandler(this.PollButton_Click);
            // 
            // CellThreeLabel
            // 
            this.CellThreeLabel.AutoSize = true;
            this.CellThreeLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.CellThreeLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CellThreeLabel.Location = new System.Drawing.Point(6, 122);
            this.CellThreeLabel.Name = "CellThreeLabel";
            this.CellThreeLabel.Size = new System.Drawing.Size(104, 18);
            this.CellThreeLabel.TabIndex = 78;
            this.CellThreeLabel.Text = "Cell Three (V)";
            // 
            // CellThreeVoltage
            // 
            this.CellThreeVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.CellThreeVoltage.Location = new System.Drawing.Point(124, 118);
            this.CellThreeVoltage.Name = "CellThreeVoltage";
            this.CellThreeVoltage.Size = new System.Drawing.Size(80, 26);
            this.CellThreeVoltage.TabIndex = 77;
            this.CellThreeVoltage.Text = "0.000";
            this.CellThreeVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CellFourLabel
            // 
            this.CellFourLabel.AutoSize = true;
            this.CellFourLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.CellFourLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CellFourLabel.Location = new System.Drawing.Point(6, 154);
            this.CellFourLabel.Name = "CellFourLabel";
            this.CellFourLabel.Size = new System.Drawing.Size(96, 18);
            this.CellFourLabel.TabIndex = 80;
            this.CellFourLabel.Text = "Cell Four (V)";
            // 
            // CellFourVoltage
            // 
            this.CellFourVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.CellFourVoltage.Location = new System.Drawing.Point(124, 150);
            this.CellFourVoltage.Name = "CellFourVoltage";
            this.CellFourVoltage.Size = new System.Drawing.Size(80, 26);
            this.CellFourVoltage.TabIndex = 79;
            this.CellFourVoltage.Text = "0.000";
            this.CellFourVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CellFiveLabel
            // 
            this.CellFiveLabel.AutoSize = true;
            this.CellFiveLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.CellFiveLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CellFiveLabel.Location = new System.Drawing.Point(6, 186);
            this.CellFiveLabel.Name = "CellFiveLabel";
            this.CellFiveLabel.Size = new System.Drawing.Size(94, 18);
            this.CellFiveLabel.TabIndex = 82;
            this.CellFiveLabel.Text = "Cell Five (V)";
            // 
            // CellFiveVoltage
            // 
            this.CellFiveVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.CellFiveVoltage.Location = new System.Drawing.Point(124, 182);
            this.CellFiveVoltage.Name = "CellFiveVoltage";
            this.CellFiveVoltage.Size = new System.Drawing.Size(80, 26);
            this.CellFiveVoltage.TabIndex = 81;
            this.CellFiveVoltage.Text = "0.000";
            this.CellFiveVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T1Label
            // 
            this.T1Label.AutoSize = true;
            this.T1Label.Font = new System.Drawing.Font("Arial", 12F);
            this.T1Label.ForeColor = System.Drawing.SystemColors.WindowText;
            this.T1Label.Location = new System.Drawing.Point(304, 58);
            this.T1Label.Name = "T1Label";
            this.T1Label.Size = new System.Drawing.Size(110, 18);
            this.T1Label.TabIndex = 84;
            this.T1Label.Text = "Temperature 1";
            // 
            // TemperatureOne
            // 
            this.TemperatureOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.TemperatureOne.Location = new System.Drawing.Point(420, 54);
            this.TemperatureOne.Name = "TemperatureOne";
            this.TemperatureOne.Size = new System.Drawing.Size(80, 26);
            this.TemperatureOne.TabIndex = 83;
            this.TemperatureOne.Text = "0.00";
            this.TemperatureOne.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T2Label
            // 
            this.T2Label.AutoSize = true;
            this.T2Label.Font = new System.Drawing.Font("Arial", 12F);
            this.T2Label.ForeColor = System.Drawing.SystemColors.WindowText;
            this.T2Label.Location = new System.Drawing.Point(304, 90);
            this.T2Label.Name = "T2Label";
            this.T2Label.Size = new System.Drawing.Size(110, 18);
            this.T2Label.TabIndex = 86;
            this.T2Label.Text = "Temperature 2";
            // 
            // TemperatureTwo
            // 
            this.TemperatureTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.TemperatureTwo.Location = new System.Drawing.Point(420, 86);
            this.TemperatureTwo.Name = "TemperatureTwo";
            this.TemperatureTwo.Size = new System.Drawing.Size(80, 26);
            this.TemperatureTwo.TabIndex = 85;
            this.TemperatureTwo.Text = "0.00";
            this.TemperatureTwo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T3Label
            // 
            this.T3Label.AutoSize = true;
            this.T3Label.Font = new System.Drawing.Font("Arial", 12F);
            this.T3Label.ForeColor = System.Drawing.SystemColors.WindowText;
            this.T3Label.Location = new System.Drawing.Point(304, 122);
            this.T3Label.Name = "T3Label";
            this.T3Label.Size = new System.Drawing.Size(110, 18);
            this.T3Label.TabIndex = 88;
            this.T3Label.Text = "Temperature 3";
            // 
            // TemperatureThree
            // 
            this.TemperatureThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.TemperatureThree.Location = new System.Drawing.Point(420, 118);
            this.TemperatureThree.Name = "TemperatureThree";
            this.TemperatureThree.Size = new System.Drawing.Size(80, 26);
            this.TemperatureThree.TabIndex = 87;
            this.TemperatureThree.Text = "0.00";
            this.TemperatureThree.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T4Label
            // 
            this.T4Label.AutoSize = true;
            this.T4Label.Font = new System.Drawing.Font("Arial", 12F);
            this.T4Label.ForeColor = System.Drawing.SystemColors.WindowText;
            this.T4Label.Location = new System.Drawing.Point(304, 154);
            this.T4Label.Name = "T4Label";
            this.T4Label.Size = new System.Drawing.Size(110, 18);
            this.T4Label.TabIndex = 90;
            this.T4Label.Text = "Temperature 4";
            // 
            // TemperatureFour
            // 
            this.TemperatureFour.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.TemperatureFour.Location = new System.Drawing.Point(420, 150);
            this.TemperatureFour.Name = "TemperatureFour";
            this.TemperatureFour.Size = new System.Drawing.Size(80, 26);
            this.TemperatureFour.TabIndex = 89;
            this.TemperatureFour.Text = "0.00";
            this.TemperatureFour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PumpOne
            // 
            this.PumpOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.PumpOne.Location = new System.Drawing.Point(210, 54);
            this.PumpOne.Name = "PumpOne";
            this.PumpOne.Size = new System.Drawing.Size(80, 26);
            this.PumpOne.TabIndex = 91;
            this.PumpOne.Text = "OFF";
            this.PumpOne.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PumpTwo
            // 
            this.PumpTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.PumpTwo.Location = new System.Drawing.Point(210, 87);
            this.PumpTwo.Name = "PumpTwo";
            this.PumpTwo.Size = new System.Drawing.Size(80, 26);
            this.PumpTwo.TabIndex = 92;
            this.PumpTwo.Text = "OFF";
            this.PumpTwo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PumpThree
            // 
            this.PumpThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.PumpThree.Location = new System.Drawing.Point(210, 118);
            this.PumpThree.Name = "PumpThree";
            this.PumpThree.Size = new System.Drawing.Size(80, 26);
            this.PumpThree.TabIndex = 93;
            this.PumpThree.Text = "OFF";
            this.PumpThree.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PumpFour
            // 
            this.PumpFour.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.PumpFour.Location = new System.Drawing.Point(210, 151);
            this.PumpFour.Name = "PumpFour";
            this.PumpFour.Size = new System.Drawing.Size(80, 26);
            this.PumpFour.TabIndex = 94;
            this.PumpFour.Text = "OFF";
            this.PumpFour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PumpFive
            // 
            this.PumpFive.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.PumpFive.Location = new System.Drawing.Point(210, 183);
            this.PumpFive.Name = "PumpFive";
            this.PumpFive.Size = new System.Drawing.Size(80, 26);
            this.PumpFive.TabIndex = 95;
            this.PumpFive.Text = "OFF";
            this.PumpFive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BMSListView
            // 
            this.BMSListView.AutoArrange = false;
            this.BMSListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Index,
            this.UID,
            this.Address,
            this.Version,
            this.CellCount,
            this.PackState,
            this.PackTotal,
            this.MinimumVoltage,
            this.MaximumVoltage,
            this.ActivePumpCount});
            this.BMSListView.FullRowSelect = true;
            this.BMSListView.GridLines = true;
            this.BMSListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.BMSListView.Location = new System.Drawing.Point(0, 3);
            this.BMSListView.MultiSelect = false;
            this.BMSListView.Name = "BMSListView";
            this.BMSListView.Size = new System.Drawing.Size(997, 215);
            this.BMSListView.TabIndex = 96;
            this.BMSListView.UseCompatibleStateImageBehavior = false;
            this.BMSListView.View = System.Windows.Forms.View.Details;
            this.BMSListView.SelectedIndexChanged += new System.EventHandler(this.BMSListView_SelectedIndexChanged);
            // 
            // Index
            // 
            this.Index.Text = "Index";
            this.Index.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Index.Width = 61;
            // 
            // UID
            // 
            this.UID.Text = "Unique ID";
            this.UID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UID.Width = 115;
            // 
            // Address
            // 
            this.Address.Text = "Address";
            this.Address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Address.Width = 75;
            // 
            // Version
            // 
            this.Version.Text = "Version";
            this.Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Version.Width = 74;
            // 
            // CellCount
            // 
            this.CellCount.Text = "Cell Count";
            this.CellCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CellCount.Width = 92;
            // 
            // PackState
            // 
            this.PackState.Text = "Pack State";
            this.PackState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PackState.Width = 95;
            // 
            // PackTotal
            // 
            this.PackTotal.Text = "Pack Voltage";
            this.PackTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PackTotal.Width = 117;
            // 
            // MinimumVoltage
            // 
            this.MinimumVoltage.Text = "Minimum";
            this.MinimumVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MinimumVoltage.Width = 98;
            // 
            // MaximumVoltage
            // 
            this.MaximumVoltage.Text = "Maximum";
            this.MaximumVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MaximumVoltage.Width = 95;
            // 
            // ActivePumpCount
            // 
            this.ActivePumpCount.Text = "Pump Count";
            this.ActivePumpCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ActivePumpCount.Width = 111;
            // 
            // BMSMode
            // 
            this.BMSMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BMSMode.Location = new System.Drawing.Point(95, 65);
            this.BMSMode.Name = "BMSMode";
            this.BMSMode.Size = new System.Drawing.Size(206, 26);
            this.BMSMode.TabIndex = 97;
            this.BMSMode.Text = "System Check";
            this.BMSMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BMSModeLabel
            // 
            this.BMSModeLabel.AutoSize = true;
            this.BMSModeLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.BMSModeLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BMSModeLabel.Location = new System.Drawing.Point(2, 69);
            this.BMSModeLabel.Name = "BMSModeLabel";
            this.BMSModeLabel.Size = new System.Drawing.Size(87, 18);
            this.BMSModeLabel.TabIndex = 98;
            this.BMSModeLabel.Text = "BMS Mode";
            // 
            // MasterTab
            // 
            this.MasterTab.Controls.Add(this.BMSTabPage);
            this.MasterTab.Controls.Add(this.DriveTabPage);
            this.MasterTab.Controls.Add(this.ChargerTabPage);
            this.MasterTab.Location = new System.Drawing.Point(0, 97);
            this.MasterTab.Name = "MasterTab";
            this.MasterTab.SelectedIndex = 0;
            this.MasterTab.Size = new System.Drawing.Size(1015, 733);
            this.MasterTab.TabIndex = 99;
            this.MasterTab.SelectedIndexChanged += new System.EventHandler(this.MasterTab_SelectedIndexChanged);
            // 
            // BMSTabPage
            // 
            this.BMSTabPage.Controls.Add(this.PackMasterGroupBox);
            this.BMSTabPage.Controls.Add(this.CellInfoGroupBox);
            this.BMSTabPage.Controls.Add(this.PackInfoGroupBox);
            this.BMSTabPage.Controls.Add(this.BMSListView);
            this.BMSTabPage.Location = new System.Drawing.Point(4, 27);
            this.BMSTabPage.Name = "BMSTabPage";
            this.BMSTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.BMSTabPage.Size = new System.Drawing.Size(1007, 702);
            this.BMSTabPage.TabIndex = 0;
            this.BMSTabPage.Text = "BMS Data";
            this.BMSTabPage.UseVisualStyleBackColor = true;
            // 
            // PackMasterGroupBox
            // 
            this.PackMasterGroupBox.Controls.Add(this.PMChargerMode);
            this.PackMasterGroupBox.Controls.Add(this.label18);
            this.PackMasterGroupBox.Controls.Add(this.A1Monitor);
            this.PackMasterGroupBox.Controls.Add(this.A2Monitor);
            this.PackMasterGroupBox.Controls.Add(this.KSIMonitor);
            this.PackMasterGroupBox.Controls.Add(this.FaultMonitor);
            this.PackMasterGroupBox.Controls.Add(this.WakeMonitor);
            this.PackMasterGroupBox.Controls.Add(this.PackMasterTemperature);
            this.PackMasterGroupBox.Controls.Add(this.PMHVLinkCurrent);
            this.PackMasterGroupBox.Controls.Add(this.LVBatteryVoltage);
            this.PackMasterGroupBox.Controls.Add(this.LVBatteryCurrent);
            this.PackMasterGroupBox.Controls.Add(this.LVChargeCurrent);
            this.PackMasterGroupBox.Controls.Add(this.LVAmpHourMeter);
            this.PackMasterGroupBox.Controls.Add(this.label3);
            this.PackMasterGroupBox.Controls.Add(this.label10);
            this.PackMasterGroupBox.Controls.Add(this.label14);
            this.PackMasterGroupBox.Controls.Add(this.label13);
            this.PackMasterGroupBox.Controls.Add(this.label16);
            this.PackMasterGroupBox.Controls.Add(this.label12);
            this.PackMasterGroupBox.Controls.Add(this.label7);
            this.PackMasterGroupBox.Controls.Add(this.label4);
            this.PackMasterGroupBox.Controls.Add(this.FaultMonitorLabel);
            this.PackMasterGroupBox.Controls.Add(this.WakeMonitorLabel);
            this.PackMasterGroupBox.Controls.Add(this.label5);
            this.PackMasterGroupBox.Location = new System.Drawing.Point(516, 424);
            this.PackMasterGroupBox.Name = "PackMasterGroupBox";
            this.PackMasterGroupBox.Size = new System.Drawing.Size(478, 275);
            this.PackMasterGroupBox.TabIndex = 98;
            this.PackMasterGroupBox.TabStop = false;
            this.PackMasterGroupBox.Text = "Pack Master Information";
            // 
            // PMChargerMode
            // 
            this.PMChargerMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.PMChargerMode.Location = new System.Drawing.Point(220, 243);
            this.PMChargerMode.Name = "PMChargerMode";
            this.PMChargerMode.Size = new System.Drawing.Size(243, 26);
            this.PMChargerMode.TabIndex = 92;
            this.PMChargerMode.Text = "Unknown";
            this.PMChargerMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 12F);
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Location = new System.Drawing.Point(5, 247);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(162, 18);
            this.label18.TabIndex = 91;
            this.label18.Text = "Charger Engine Mode";
            // 
            // A1Monitor
            // 
            this.A1Monitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.A1Monitor.Location = new System.Drawing.Point(119, 25);
            this.A1Monitor.Name = "A1Monitor";
            this.A1Monitor.Size = new System.Drawing.Size(80, 26);
            this.A1Monitor.TabIndex = 89;
            this.A1Monitor.Text = "0.00";
            this.A1Monitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // A2Monitor
            // 
            this.A2Monitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.A2Monitor.Location = new System.Drawing.Point(119, 57);
            this.A2Monitor.Name = "A2Monitor";
            this.A2Monitor.Size = new System.Drawing.Size(80, 26);
            this.A2Monitor.TabIndex = 89;
            this.A2Monitor.Text = "0.00";
            this.A2Monitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // KSIMonitor
            // 
            this.KSIMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KSIMonitor.Location = new System.Drawing.Point(119, 89);
            this.KSIMonitor.Name = "KSIMonitor";
            this.KSIMonitor.Size = new System.Drawing.Size(80, 26);
            this.KSIMonitor.TabIndex = 89;
            this.KSIMonitor.Text = "0.00";
            this.KSIMonitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FaultMonitor
            // 
            this.FaultMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.FaultMonitor.Location = new System.Drawing.Point(119, 152);
            this.FaultMonitor.Name = "FaultMonitor";
            this.FaultMonitor.Size = new System.Drawing.Size(80, 26);
            this.FaultMonitor.TabIndex = 89;
            this.FaultMonitor.Text = "0.0";
            this.FaultMonitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // WakeMonitor
            // 
            this.WakeMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.WakeMonitor.Location = new System.Drawing.Point(119, 121);
            this.WakeMonitor.Name = "WakeMonitor";
            this.WakeMonitor.Size = new System.Drawing.Size(80, 26);
            this.WakeMonitor.TabIndex = 89;
            this.WakeMonitor.Text = "0.00";
            this.WakeMonitor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PackMasterTemperature
            // 
            this.PackMasterTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.PackMasterTemperature.Location = new System.Drawing.Point(382, 184);
            this.PackMasterTemperature.Name = "PackMasterTemperature";
            this.PackMasterTemperature.Size = new System.Drawing.Size(81, 26);
            this.PackMasterTemperature.TabIndex = 89;
            this.PackMasterTemperature.Text = "0.000";
            this.PackMasterTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PMHVLinkCurrent
            // 
            this.PMHVLinkCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.PMHVLinkCurrent.Location = new System.Drawing.Point(383, 152);
            this.PMHVLinkCurrent.Name = "PMHVLinkCurrent";
            this.PMHVLinkCurrent.Size = new System.Drawing.Size(80, 26);
            this.PMHVLinkCurrent.TabIndex = 89;
            this.PMHVLinkCurrent.Text = "0.000";
            this.PMHVLinkCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LVBatteryVoltage
            // 
            this.LVBatteryVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.LVBatteryVoltage.Location = new System.Drawing.Point(383, 120);
            this.LVBatteryVoltage.Name = "LVBatteryVoltage";
            this.LVBatteryVoltage.Size = new System.Drawing.Size(80, 26);
            this.LVBatteryVoltage.TabIndex = 89;
            this.LVBatteryVoltage.Text = "0.000";
            this.LVBatteryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LVBatteryCurrent
            // 
            this.LVBatteryCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.LVBatteryCurrent.Location = new System.Drawing.Point(383, 88);
            this.LVBatteryCurrent.Name = "LVBatteryCurrent";
            this.LVBatteryCurrent.Size = new System.Drawing.Size(80, 26);
            this.LVBatteryCurrent.TabIndex = 89;
            this.LVBatteryCurrent.Text = "0.000";
            this.LVBatteryCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LVChargeCurrent
            // 
            this.LVChargeCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.LVChargeCurrent.Location = new System.Drawing.Point(382, 57);
            this.LVChargeCurrent.Name = "LVChargeCurrent";
            this.LVChargeCurrent.Size = new System.Drawing.Size(80, 26);
            this.LVChargeCurrent.TabIndex = 89;
            this.LVChargeCurrent.Text = "0.000";
            this.LVChargeCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LVAmpHourMeter
            // 
            this.LVAmpHourMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.LVAmpHourMeter.Location = new System.Drawing.Point(383, 25);
            this.LVAmpHourMeter.Name = "LVAmpHourMeter";
            this.LVAmpHourMeter.Size = new System.Drawing.Size(80, 26);
            this.LVAmpHourMeter.TabIndex = 89;
            this.LVAmpHourMeter.Text = "0.000";
            this.LVAmpHourMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F);
            this.label3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 18);
            this.label3.TabIndex = 90;
            this.label3.Text = "A1 Monitor";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 12F);
            this.label10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label10.Location = new System.Drawing.Point(217, 188);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 18);
            this.label10.TabIndex = 90;
            this.label10.Text = "Temperature";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 12F);
            this.label14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label14.Location = new System.Drawing.Point(217, 156);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(143, 18);
            this.label14.TabIndex = 90;
            this.label14.Text = "HV Link Current (A)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 12F);
            this.label13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label13.Location = new System.Drawing.Point(217, 124);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(164, 18);
            this.label13.TabIndex = 90;
            this.label13.Text = "LV Battery Voltage (V)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 12F);
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Location = new System.Drawing.Point(217, 61);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(164, 18);
            this.label16.TabIndex = 90;
            this.label16.Text = "LV Charge Current (A)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 12F);
            this.label12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label12.Location = new System.Drawing.Point(217, 92);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(161, 18);
            this.label12.TabIndex = 90;
            this.label12.Text = "LV Battery Current (A)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 12F);
            this.label7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label7.Location = new System.Drawing.Point(217, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(155, 18);
            this.label7.TabIndex = 90;
            this.label7.Text = "Amp Hour Meter (Ah)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 12F);
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(6, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 18);
            this.label4.TabIndex = 90;
            this.label4.Text = "A2 Monitor";
            // 
            // FaultMonitorLabel
            // 
            this.FaultMonitorLabel.AutoSize = true;
            this.FaultMonitorLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.FaultMonitorLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FaultMonitorLabel.Location = new System.Drawing.Point(6, 156);
            this.FaultMonitorLabel.Name = "FaultMonitorLabel";
            this.FaultMonitorLabel.Size = new System.Drawing.Size(98, 18);
            this.FaultMonitorLabel.TabIndex = 90;
            this.FaultMonitorLabel.Text = "Fault Monitor";
            // 
            // WakeMonitorLabel
            // 
            this.WakeMonitorLabel.AutoSize = true;
            this.WakeMonitorLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.WakeMonitorLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.WakeMonitorLabel.Location = new System.Drawing.Point(5, 125);
            this.WakeMonitorLabel.Name = "WakeMonitorLabel";
            this.WakeMonitorLabel.Size = new System.Drawing.Size(105, 18);
            this.WakeMonitorLabel.TabIndex = 90;
            this.WakeMonitorLabel.Text = "Wake Monitor";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F);
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(6, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 18);
            this.label5.TabIndex = 90;
            this.label5.Text = "KSI Monitor";
            // 
            // CellInfoGroupBox
            // 
            this.CellInfoGroupBox.Controls.Add(this.groupBox2);
            this.CellInfoGroupBox.Controls.Add(this.SetindexLabel);
            this.CellInfoGroupBox.Controls.Add(this.PackIndex);
            this.CellInfoGroupBox.Controls.Add(this.CellFiveLabel);
            this.CellInfoGroupBox.Controls.Add(this.CellFiveVoltage);
            this.CellInfoGroupBox.Controls.Add(this.CellFourLabel);
            this.CellInfoGroupBox.Controls.Add(this.GroupVoltageLabel);
            this.CellInfoGroupBox.Controls.Add(this.T4Label);
            this.CellInfoGroupBox.Controls.Add(this.CellFourVoltage);
            this.CellInfoGroupBox.Controls.Add(this.TemperatureFour);
            this.CellInfoGroupBox.Controls.Add(this.PollButton);
            this.CellInfoGroupBox.Controls.Add(this.T3Label);
            this.CellInfoGroupBox.Controls.Add(this.CellTwoVoltage);
            this.CellInfoGroupBox.Controls.Add(this.TemperatureThree);
            this.CellInfoGroupBox.Controls.Add(this.CellThreeLabel);
            this.CellInfoGroupBox.Controls.Add(this.T2Label);
            this.CellInfoGroupBox.Controls.Add(this.CellThreeVoltage);
            this.CellInfoGroupBox.Controls.Add(this.TemperatureTwo);
            this.CellInfoGroupBox.Controls.Add(this.GroupVoltage);
            this.CellInfoGroupBox.Controls.Add(this.T1Label);
            this.CellInfoGroupBox.Controls.Add(this.PumpOne);
            this.CellInfoGroupBox.Controls.Add(this.TemperatureOne);
            this.CellInfoGroupBox.Controls.Add(this.PumpFive);
            this.CellInfoGroupBox.Controls.Add(this.CellTwoLabel);
            this.CellInfoGroupBox.Controls.Add(this.PumpTwo);
            this.CellInfoGroupBox.Controls.Add(this.CellOneLabel);
            this.CellInfoGroupBox.Controls.Add(this.PumpFour);
            this.CellInfoGroupBox.Controls.Add(this.PumpThree);
            this.CellInfoGroupBox.Controls.Add(this.CellOneVoltage);
            this.CellInfoGroupBox.Location = new System.Drawing.Point(7, 224);
            this.CellInfoGroupBox.Name = "CellInfoGroupBox";
            this.CellInfoGroupBox.Size = new System.Drawing.Size(506, 475);
            this.CellInfoGroupBox.TabIndex = 102;
            this.CellInfoGroupBox.TabStop = false;
            this.CellInfoGroupBox.Text = "Cell Information";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.MinCellVoltageLabel);
            this.groupBox2.Controls.Add(this.CellLabel);
            this.groupBox2.Controls.Add(this.MinCellVoltage);
            this.groupBox2.Controls.Add(this.AddressLabel);
            this.groupBox2.Controls.Add(this.PackVoltageLabel);
            this.groupBox2.Controls.Add(this.PackVoltage);
            this.groupBox2.Controls.Add(this.MaxCellVoltageLabel);
            this.groupBox2.Controls.Add(this.MinCellNumber);
            this.groupBox2.Controls.Add(this.MinAddressID);
            this.groupBox2.Controls.Add(this.MaxCellVoltage);
            this.groupBox2.Location = new System.Drawing.Point(9, 250);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(491, 218);
            this.groupBox2.TabIndex = 98;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // MinCellVoltageLabel
            // 
            this.MinCellVoltageLabel.AutoSize = true;
            this.MinCellVoltageLabel.Font = new System.Drawing.Font("Arial", 18F);
            this.MinCellVoltageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MinCellVoltageLabel.Location = new System.Drawing.Point(6, 30);
            this.MinCellVoltageLabel.Name = "MinCellVoltageLabel";
            this.MinCellVoltageLabel.Size = new System.Drawing.Size(235, 27);
            this.MinCellVoltageLabel.TabIndex = 103;
            this.MinCellVoltageLabel.Text = "Minimum Voltage (V)";
            // 
            // CellLabel
            // 
            this.CellLabel.AutoSize = true;
            this.CellLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.CellLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CellLabel.Location = new System.Drawing.Point(309, 175);
            this.CellLabel.Name = "CellLabel";
            this.CellLabel.Size = new System.Drawing.Size(77, 22);
            this.CellLabel.TabIndex = 108;
            this.CellLabel.Text = "Cell No.";
            // 
            // MinCellVoltage
            // 
            this.MinCellVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.MinCellVoltage.Location = new System.Drawing.Point(303, 19);
            this.MinCellVoltage.Name = "MinCellVoltage";
            this.MinCellVoltage.Size = new System.Drawing.Size(169, 44);
            this.MinCellVoltage.TabIndex = 101;
            this.MinCellVoltage.Text = "0.000";
            this.MinCellVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.AddressLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AddressLabel.Location = new System.Drawing.Point(6, 175);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(82, 22);
            this.AddressLabel.TabIndex = 107;
            this.AddressLabel.Text = "Address";
            // 
            // PackVoltageLabel
            // 
            this.PackVoltageLabel.AutoSize = true;
            this.PackVoltageLabel.Font = new System.Drawing.Font("Arial", 20.25F);
            this.PackVoltageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PackVoltageLabel.Location = new System.Drawing.Point(5, 128);
            this.PackVoltageLabel.Name = "PackVoltageLabel";
            this.PackVoltageLabel.Size = new System.Drawing.Size(217, 32);
            this.PackVoltageLabel.TabIndex = 99;
            this.PackVoltageLabel.Text = "Total Voltage (V)";
            // 
            // PackVoltage
            // 
            this.PackVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.PackVoltage.Location = new System.Drawing.Point(303, 121);
            this.PackVoltage.Name = "PackVoltage";
            this.PackVoltage.Size = new System.Drawing.Size(169, 44);
            this.PackVoltage.TabIndex = 100;
            this.PackVoltage.Text = "0.00";
            this.PackVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MaxCellVoltageLabel
            // 
            this.MaxCellVoltageLabel.AutoSize = true;
            this.MaxCellVoltageLabel.Font = new System.Drawing.Font("Arial", 18F);
            this.MaxCellVoltageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MaxCellVoltageLabel.Location = new System.Drawing.Point(6, 80);
            this.MaxCellVoltageLabel.Name = "MaxCellVoltageLabel";
            this.MaxCellVoltageLabel.Size = new System.Drawing.Size(240, 27);
            this.MaxCellVoltageLabel.TabIndex = 104;
            this.MaxCellVoltageLabel.Text = "Maximum Voltage (V)";
            // 
            // MinCellNumber
            // 
            this.MinCellNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.MinCellNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MinCellNumber.Location = new System.Drawing.Point(392, 171);
            this.MinCellNumber.Name = "MinCellNumber";
            this.MinCellNumber.Size = new System.Drawing.Size(80, 29);
            this.MinCellNumber.TabIndex = 106;
            this.MinCellNumber.Text = "0";
            this.MinCellNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MinAddressID
            // 
            this.MinAddressID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.MinAddressID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MinAddressID.Location = new System.Drawing.Point(94, 171);
            this.MinAddressID.Name = "MinAddressID";
            this.MinAddressID.Size = new System.Drawing.Size(80, 29);
            this.MinAddressID.TabIndex = 105;
            this.MinAddressID.Text = "0";
            this.MinAddressID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MaxCellVoltage
            // 
            this.MaxCellVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.MaxCellVoltage.Location = new System.Drawing.Point(303, 69);
            this.MaxCellVoltage.Name = "MaxCellVoltage";
            this.MaxCellVoltage.Size = new System.Drawing.Size(169, 44);
            this.MaxCellVoltage.TabIndex = 102;
            this.MaxCellVoltage.Text = "0.000";
            this.MaxCellVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SetindexLabel
            // 
            this.SetindexLabel.AutoSize = true;
            this.SetindexLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.SetindexLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SetindexLabel.Location = new System.Drawing.Point(6, 26);
            this.SetindexLabel.Name = "SetindexLabel";
            this.SetindexLabel.Size = new System.Drawing.Size(72, 18);
            this.SetindexLabel.TabIndex = 97;
            this.SetindexLabel.Text = "Set Index";
            // 
            // PackIndex
            // 
            this.PackIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.PackIndex.Location = new System.Drawing.Point(124, 22);
            this.PackIndex.Name = "PackIndex";
            this.PackIndex.Size = new System.Drawing.Size(80, 26);
            this.PackIndex.TabIndex = 96;
            this.PackIndex.Text = "-";
            this.PackIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PackInfoGroupBox
            // 
            this.PackInfoGroupBox.Controls.Add(this.label17);
            this.PackInfoGroupBox.Controls.Add(this.DrivePower);
            this.PackInfoGroupBox.Controls.Add(this.HVAmpHourMeter);
            this.PackInfoGroupBox.Controls.Add(this.label8);
            this.PackInfoGroupBox.Controls.Add(this.HVPackCurrent);
            this.PackInfoGroupBox.Controls.Add(this.AmpHourMeterLabel);
            this.PackInfoGroupBox.Controls.Add(this.HVPackVoltage);
            this.PackInfoGroupBox.Controls.Add(this.label15);
            this.PackInfoGroupBox.Location = new System.Drawing.Point(516, 224);
            this.PackInfoGroupBox.Name = "PackInfoGroupBox";
            this.PackInfoGroupBox.Size = new System.Drawing.Size(462, 194);
            this.PackInfoGroupBox.TabIndex = 101;
            this.PackInfoGroupBox.TabStop = false;
            this.PackInfoGroupBox.Text = "HV Pack Information";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 20.25F);
            this.label17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label17.Location = new System.Drawing.Point(6, 146);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(256, 32);
            this.label17.TabIndex = 111;
            this.label17.Text = "HV Pack Power (W)";
            // 
            // DrivePower
            // 
            this.DrivePower.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.DrivePower.Location = new System.Drawing.Point(287, 140);
            this.DrivePower.Name = "DrivePower";
            this.DrivePower.Size = new System.Drawing.Size(169, 44);
            this.DrivePower.TabIndex = 110;
            this.DrivePower.Text = "0.000";
            this.DrivePower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // HVAmpHourMeter
            // 
            this.HVAmpHourMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.HVAmpHourMeter.Location = new System.Drawing.Point(287, 90);
            this.HVAmpHourMeter.Name = "HVAmpHourMeter";
            this.HVAmpHourMeter.Size = new System.Drawing.Size(169, 44);
            this.HVAmpHourMeter.TabIndex = 109;
            this.HVAmpHourMeter.Text = "0.000";
            this.HVAmpHourMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 12F);
            this.label8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label8.Location = new System.Drawing.Point(9, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 18);
            this.label8.TabIndex = 90;
            this.label8.Text = "HV Pack Current (A)";
            // 
            // HVPackCurrent
            // 
            this.HVPackCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.HVPackCurrent.Location = new System.Drawing.Point(287, 26);
            this.HVPackCurrent.Name = "HVPackCurrent";
            this.HVPackCurrent.Size = new System.Drawing.Size(169, 26);
            this.HVPackCurrent.TabIndex = 89;
            this.HVPackCurrent.Text = "0.000";
            this.HVPackCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AmpHourMeterLabel
            // 
            this.AmpHourMeterLabel.AutoSize = true;
            this.AmpHourMeterLabel.Font = new System.Drawing.Font("Arial", 20.25F);
            this.AmpHourMeterLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AmpHourMeterLabel.Location = new System.Drawing.Point(6, 96);
            this.AmpHourMeterLabel.Name = "AmpHourMeterLabel";
            this.AmpHourMeterLabel.Size = new System.Drawing.Size(269, 32);
            this.AmpHourMeterLabel.TabIndex = 104;
            this.AmpHourMeterLabel.Text = "AmpHour Meter (AH)";
            // 
            // HVPackVoltage
            // 
            this.HVPackVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.HVPackVoltage.Location = new System.Drawing.Point(287, 58);
            this.HVPackVoltage.Name = "HVPackVoltage";
            this.HVPackVoltage.Size = new System.Drawing.Size(169, 26);
            this.HVPackVoltage.TabIndex = 89;
            this.HVPackVoltage.Text = "0.000";
            this.HVPackVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 12F);
            this.label15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label15.Location = new System.Drawing.Point(9, 62);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(153, 18);
            this.label15.TabIndex = 90;
            this.label15.Text = "HV Pack Voltage (V)";
            // 
            // DriveTabPage
            // 
            this.DriveTabPage.BackColor = System.Drawing.Color.Transparent;
            this.DriveTabPage.Controls.Add(this.MotorStatusBox);
            this.DriveTabPage.Controls.Add(this.ControlGroupBox);
            this.DriveTabPage.Controls.Add(this.TemperatureBox);
            this.DriveTabPage.Location = new System.Drawing.Point(4, 22);
            this.DriveTabPage.Name = "DriveTabPage";
            this.DriveTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DriveTabPage.Size = new System.Drawing.Size(1007, 707);
            this.DriveTabPage.TabIndex = 1;
            this.DriveTabPage.Text = "Drive Data";
            this.DriveTabPage.UseVisualStyleBackColor = true;
            // 
            // ChargerTabPage
            // 
            this.ChargerTabPage.Controls.Add(this.groupBox1);
            this.ChargerTabPage.Controls.Add(this.MeterInfoGroupBox);
            this.ChargerTabPage.Controls.Add(this.UtilityInfoGroupBox);
            this.ChargerTabPage.Controls.Add(this.BatteryInfoGroupBox);
            this.ChargerTabPage.Location = new System.Drawing.Point(4, 22);
            this.ChargerTabPage.Name = "ChargerTabPage";
            this.ChargerTabPage.Size = new System.Drawing.Size(1007, 707);
            this.ChargerTabPage.TabIndex = 2;
            this.ChargerTabPage.Text = "Charger Data";
            this.ChargerTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.HeatsinkTempLabel);
            this.groupBox1.Controls.Add(this.HeatsinkTemp);
            this.groupBox1.Controls.Add(this.AmbientTemp);
            this.groupBox1.Controls.Add(this.AmbientTempLabel);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(728, 408);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(276, 85);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Temperature";
            // 
            // HeatsinkTempLabel
            // 
            this.HeatsinkTempLabel.AutoSize = true;
            this.HeatsinkTempLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.HeatsinkTempLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.HeatsinkTempLabel.Location = new System.Drawing.Point(6, 25);
            this.HeatsinkTempLabel.Name = "HeatsinkTempLabel";
            this.HeatsinkTempLabel.Size = new System.Drawing.Size(101, 18);
            this.HeatsinkTempLabel.TabIndex = 49;
            this.HeatsinkTempLabel.Text = "Heatsink (°C)";
            // 
            // HeatsinkTemp
            // 
            this.HeatsinkTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.HeatsinkTemp.Location = new System.Drawing.Point(170, 21);
            this.HeatsinkTemp.Name = "HeatsinkTemp";
            this.HeatsinkTemp.Size = new System.Drawing.Size(100, 26);
            this.HeatsinkTemp.TabIndex = 48;
            this.HeatsinkTemp.Text = "0";
            this.HeatsinkTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AmbientTemp
            // 
            this.AmbientTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.AmbientTemp.Location = new System.Drawing.Point(170, 53);
            this.AmbientTemp.Name = "AmbientTemp";
            this.AmbientTemp.Size = new System.Drawing.Size(100, 26);
            this.AmbientTemp.TabIndex = 33;
            this.AmbientTemp.Text = "0";
            this.AmbientTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AmbientTempLabel
            // 
            this.AmbientTempLabel.AutoSize = true;
            this.AmbientTempLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.AmbientTempLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AmbientTempLabel.Location = new System.Drawing.Point(5, 53);
            this.AmbientTempLabel.Name = "AmbientTempLabel";
            this.AmbientTempLabel.Size = new System.Drawing.Size(98, 18);
            this.AmbientTempLabel.TabIndex = 34;
            this.AmbientTempLabel.Text = "Ambient (°C)";
            // 
            // MeterInfoGroupBox
            // 
            this.MeterInfoGroupBox.Controls.Add(this.CoulombMeter);
            this.MeterInfoGroupBox.Controls.Add(this.AmpHourLabel);
            this.MeterInfoGroupBox.Controls.Add(this.ChargeTime);
            this.MeterInfoGroupBox.Controls.Add(this.ACJouleMeter);
            this.MeterInfoGroupBox.Controls.Add(this.DCJouleMeter);
            this.MeterInfoGroupBox.Controls.Add(this.ChargeTimeLabel);
            this.MeterInfoGroupBox.Controls.Add(this.ACMeterLabel);
            this.MeterInfoGroupBox.Controls.Add(this.DCMeterLabel);
            this.MeterInfoGroupBox.Location = new System.Drawing.Point(728, 499);
            this.MeterInfoGroupBox.Name = "MeterInfoGroupBox";
            this.MeterInfoGroupBox.Size = new System.Drawing.Size(276, 166);
            this.MeterInfoGroupBox.TabIndex = 66;
            this.MeterInfoGroupBox.TabStop = false;
            this.MeterInfoGroupBox.Text = "Meter Information";
            // 
            // CoulombMeter
            // 
            this.CoulombMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.CoulombMeter.ForeColor = System.Drawing.Color.Blue;
            this.CoulombMeter.Location = new System.Drawing.Point(146, 127);
            this.CoulombMeter.Name = "CoulombMeter";
            this.CoulombMeter.Size = new System.Drawing.Size(123, 31);
            this.CoulombMeter.TabIndex = 2;
            this.CoulombMeter.Text = "0.00";
            this.CoulombMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AmpHourLabel
            // 
            this.AmpHourLabel.AutoSize = true;
            this.AmpHourLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.AmpHourLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AmpHourLabel.Location = new System.Drawing.Point(5, 135);
            this.AmpHourLabel.Name = "AmpHourLabel";
            this.AmpHourLabel.Size = new System.Drawing.Size(122, 18);
            this.AmpHourLabel.TabIndex = 13;
            this.AmpHourLabel.Text = "Amp Hour Meter";
            // 
            // UtilityInfoGroupBox
            // 
            this.UtilityInfoGroupBox.Controls.Add(this.ACPowerLabel);
            this.UtilityInfoGroupBox.Controls.Add(this.ACPower);
            this.UtilityInfoGroupBox.Controls.Add(this.UtilityStatus);
            this.UtilityInfoGroupBox.Controls.Add(this.ACFrequency);
            this.UtilityInfoGroupBox.Controls.Add(this.label11);
            this.UtilityInfoGroupBox.Controls.Add(this.ACCurrent);
            this.UtilityInfoGroupBox.Controls.Add(this.ACVoltage);
            this.UtilityInfoGroupBox.Controls.Add(this.ACFrequencyLabel);
            this.UtilityInfoGroupBox.Controls.Add(this.ACCurrentLabel);
            this.UtilityInfoGroupBox.Controls.Add(this.ACVoltageLabel);
            this.UtilityInfoGroupBox.Location = new System.Drawing.Point(728, 216);
            this.UtilityInfoGroupBox.Name = "UtilityInfoGroupBox";
            this.UtilityInfoGroupBox.Size = new System.Drawing.Size(276, 186);
            this.UtilityInfoGroupBox.TabIndex = 65;
            this.UtilityInfoGroupBox.TabStop = false;
            this.UtilityInfoGroupBox.Text = "Utility Information";
            // 
            // ACPowerLabel
            // 
            this.ACPowerLabel.AutoSize = true;
            this.ACPowerLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ACPowerLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ACPowerLabel.Location = new System.Drawing.Point(6, 61);
            this.ACPowerLabel.Name = "ACPowerLabel";
            this.ACPowerLabel.Size = new System.Drawing.Size(109, 18);
            this.ACPowerLabel.TabIndex = 69;
            this.ACPowerLabel.Text = "AC Power (W)";
            // 
            // ACPower
            // 
            this.ACPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ACPower.Location = new System.Drawing.Point(170, 57);
            this.ACPower.Name = "ACPower";
            this.ACPower.Size = new System.Drawing.Size(100, 26);
            this.ACPower.TabIndex = 68;
            this.ACPower.Text = "0.00";
            this.ACPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // UtilityStatus
            // 
            this.UtilityStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.UtilityStatus.Location = new System.Drawing.Point(70, 25);
            this.UtilityStatus.Name = "UtilityStatus";
            this.UtilityStatus.Size = new System.Drawing.Size(200, 26);
            this.UtilityStatus.TabIndex = 36;
            this.UtilityStatus.Text = "OFFLINE";
            this.UtilityStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ACFrequency
            // 
            this.ACFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ACFrequency.Location = new System.Drawing.Point(170, 153);
            this.ACFrequency.Name = "ACFrequency";
            this.ACFrequency.Size = new System.Drawing.Size(100, 26);
            this.ACFrequency.TabIndex = 32;
            this.ACFrequency.Text = "0.00";
            this.ACFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 12F);
            this.label11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label11.Location = new System.Drawing.Point(6, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 18);
            this.label11.TabIndex = 35;
            this.label11.Text = "Status";
            // 
            // ACCurrent
            // 
            this.ACCurrent.BackColor = System.Drawing.Color.White;
            this.ACCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ACCurrent.ForeColor = System.Drawing.Color.Red;
            this.ACCurrent.Location = new System.Drawing.Point(170, 89);
            this.ACCurrent.Name = "ACCurrent";
            this.ACCurrent.Size = new System.Drawing.Size(100, 26);
            this.ACCurrent.TabIndex = 1;
            this.ACCurrent.Text = "0.00";
            this.ACCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ACVoltage
            // 
            this.ACVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ACVoltage.ForeColor = System.Drawing.Color.Blue;
            this.ACVoltage.Location = new System.Drawing.Point(170, 121);
            this.ACVoltage.Name = "ACVoltage";
            this.ACVoltage.Size = new System.Drawing.Size(100, 26);
            this.ACVoltage.TabIndex = 2;
            this.ACVoltage.Text = "0.00";
            this.ACVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ACFrequencyLabel
            // 
            this.ACFrequencyLabel.AutoSize = true;
            this.ACFrequencyLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ACFrequencyLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ACFrequencyLabel.Location = new System.Drawing.Point(6, 157);
            this.ACFrequencyLabel.Name = "ACFrequencyLabel";
            this.ACFrequencyLabel.Size = new System.Drawing.Size(113, 18);
            this.ACFrequencyLabel.TabIndex = 31;
            this.ACFrequencyLabel.Text = "Frequency (Hz)";
            // 
            // ACCurrentLabel
            // 
            this.ACCurrentLabel.AutoSize = true;
            this.ACCurrentLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ACCurrentLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ACCurrentLabel.Location = new System.Drawing.Point(6, 93);
            this.ACCurrentLabel.Name = "ACCurrentLabel";
            this.ACCurrentLabel.Size = new System.Drawing.Size(111, 18);
            this.ACCurrentLabel.TabIndex = 11;
            this.ACCurrentLabel.Text = "AC Current (A)";
            // 
            // ACVoltageLabel
            // 
            this.ACVoltageLabel.AutoSize = true;
            this.ACVoltageLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ACVoltageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ACVoltageLabel.Location = new System.Drawing.Point(6, 125);
            this.ACVoltageLabel.Name = "ACVoltageLabel";
            this.ACVoltageLabel.Size = new System.Drawing.Size(114, 18);
            this.ACVoltageLabel.TabIndex = 13;
            this.ACVoltageLabel.Text = "AC Voltage (V)";
            // 
            // BatteryInfoGroupBox
            // 
            this.BatteryInfoGroupBox.Controls.Add(this.DCBusVoltageLabel);
            this.BatteryInfoGroupBox.Controls.Add(this.DCBusVoltage);
            this.BatteryInfoGroupBox.Controls.Add(this.BatteryPowerLabel);
            this.BatteryInfoGroupBox.Controls.Add(this.BatteryPower);
            this.BatteryInfoGroupBox.Controls.Add(this.BatteryStatus);
            this.BatteryInfoGroupBox.Controls.Add(this.label6);
            this.BatteryInfoGroupBox.Controls.Add(this.BatteryCurrent);
            this.BatteryInfoGroupBox.Controls.Add(this.BatteryVoltage);
            this.BatteryInfoGroupBox.Controls.Add(this.BatteryCurrentLabel);
            this.BatteryInfoGroupBox.Controls.Add(this.BatteryVoltageLabel);
            this.BatteryInfoGroupBox.Location = new System.Drawing.Point(728, 3);
            this.BatteryInfoGroupBox.Name = "BatteryInfoGroupBox";
            this.BatteryInfoGroupBox.Size = new System.Drawing.Size(276, 193);
            this.BatteryInfoGroupBox.TabIndex = 64;
            this.BatteryInfoGroupBox.TabStop = false;
            this.BatteryInfoGroupBox.Text = "Battery Information";
            // 
            // DCBusVoltageLabel
            // 
            this.DCBusVoltageLabel.AutoSize = true;
            this.DCBusVoltageLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.DCBusVoltageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DCBusVoltageLabel.Location = new System.Drawing.Point(6, 157);
            this.DCBusVoltageLabel.Name = "DCBusVoltageLabel";
            this.DCBusVoltageLabel.Size = new System.Drawing.Size(146, 18);
            this.DCBusVoltageLabel.TabIndex = 100;
            this.DCBusVoltageLabel.Text = "DC Bus Voltage (V)";
            // 
            // DCBusVoltage
            // 
            this.DCBusVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.DCBusVoltage.Location = new System.Drawing.Point(170, 153);
            this.DCBusVoltage.Name = "DCBusVoltage";
            this.DCBusVoltage.Size = new System.Drawing.Size(100, 26);
            this.DCBusVoltage.TabIndex = 99;
            this.DCBusVoltage.Text = "0.00";
            this.DCBusVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BatteryPowerLabel
            // 
            this.BatteryPowerLabel.AutoSize = true;
            this.BatteryPowerLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.BatteryPowerLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BatteryPowerLabel.Location = new System.Drawing.Point(6, 61);
            this.BatteryPowerLabel.Name = "BatteryPowerLabel";
            this.BatteryPowerLabel.Size = new System.Drawing.Size(135, 18);
            this.BatteryPowerLabel.TabIndex = 38;
            this.BatteryPowerLabel.Text = "Battery Power (W)";
            // 
            // BatteryPower
            // 
            this.BatteryPower.BackColor = System.Drawing.Color.White;
            this.BatteryPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BatteryPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BatteryPower.Location = new System.Drawing.Point(169, 57);
            this.BatteryPower.Name = "BatteryPower";
            this.BatteryPower.Size = new System.Drawing.Size(100, 26);
            this.BatteryPower.TabIndex = 37;
            this.BatteryPower.Text = "0.00";
            this.BatteryPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BatteryStatus
            // 
            this.BatteryStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BatteryStatus.Location = new System.Drawing.Point(70, 25);
            this.BatteryStatus.Name = "BatteryStatus";
            this.BatteryStatus.Size = new System.Drawing.Size(200, 26);
            this.BatteryStatus.TabIndex = 36;
            this.BatteryStatus.Text = "OFFLINE";
            this.BatteryStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 12F);
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(6, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 18);
            this.label6.TabIndex = 35;
            this.label6.Text = "Status";
            // 
            // BatteryCurrent
            // 
            this.BatteryCurrent.BackColor = System.Drawing.Color.White;
            this.BatteryCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BatteryCurrent.ForeColor = System.Drawing.Color.Red;
            this.BatteryCurrent.Location = new System.Drawing.Point(170, 89);
            this.BatteryCurrent.Name = "BatteryCurrent";
            this.BatteryCurrent.Size = new System.Drawing.Size(100, 26);
            this.BatteryCurrent.TabIndex = 1;
            this.BatteryCurrent.Text = "0.00";
            this.BatteryCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BatteryVoltage
            // 
            this.BatteryVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.BatteryVoltage.ForeColor = System.Drawing.Color.Blue;
            this.BatteryVoltage.Location = new System.Drawing.Point(170, 121);
            this.BatteryVoltage.Name = "BatteryVoltage";
            this.BatteryVoltage.Size = new System.Drawing.Size(100, 26);
            this.BatteryVoltage.TabIndex = 2;
            this.BatteryVoltage.Text = "0.00";
            this.BatteryVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BatteryCurrentLabel
            // 
            this.BatteryCurrentLabel.AutoSize = true;
            this.BatteryCurrentLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.BatteryCurrentLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BatteryCurrentLabel.Location = new System.Drawing.Point(6, 93);
            this.BatteryCurrentLabel.Name = "BatteryCurrentLabel";
            this.BatteryCurrentLabel.Size = new System.Drawing.Size(137, 18);
            this.BatteryCurrentLabel.TabIndex = 11;
            this.BatteryCurrentLabel.Text = "Battery Current (A)";
            // 
            // BatteryVoltageLabel
            // 
            this.BatteryVoltageLabel.AutoSize = true;
            this.BatteryVoltageLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.BatteryVoltageLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BatteryVoltageLabel.Location = new System.Drawing.Point(6, 125);
            this.BatteryVoltageLabel.Name = "BatteryVoltageLabel";
            this.BatteryVoltageLabel.Size = new System.Drawing.Size(140, 18);
            this.BatteryVoltageLabel.TabIndex = 13;
            this.BatteryVoltageLabel.Text = "Battery Voltage (V)";
            // 
            // ChargerMode
            // 
            this.ChargerMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ChargerMode.Location = new System.Drawing.Point(788, 65);
            this.ChargerMode.Name = "ChargerMode";
            this.ChargerMode.Size = new System.Drawing.Size(223, 26);
            this.ChargerMode.TabIndex = 100;
            this.ChargerMode.Text = "System Check";
            this.ChargerMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ChargerModeLabel
            // 
            this.ChargerModeLabel.AutoSize = true;
            this.ChargerModeLabel.Font = new System.Drawing.Font("Arial", 12F);
            this.ChargerModeLabel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ChargerModeLabel.Location = new System.Drawing.Point(673, 69);
            this.ChargerModeLabel.Name = "ChargerModeLabel";
            this.ChargerModeLabel.Size = new System.Drawing.Size(109, 18);
            this.ChargerModeLabel.TabIndex = 101;
            this.ChargerModeLabel.Text = "Charger Mode";
            // 
            // MainScreen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(1014, 828);
            this.Controls.Add(this.ErrorStatusLabel);
            this.Controls.Add(this.ErrorStatus);
            this.Controls.Add(this.ChargerModeLabel);
            this.Controls.Add(this.ChargerMode);
            this.Controls.Add(this.MasterTab);
            this.Controls.Add(this.BMSModeLabel);
            this.Controls.Add(this.BMSMode);
            this.Controls.Add(this.TimeLabel);
            this.Controls.Add(this.SystemTime);
            this.Controls.Add(this.InverterToolStrip);
            this.Controls.Add(this.DriveModeLabel);
            this.Controls.Add(this.DriveMode);
            this.Font = new System.Drawing.Font("Arial", 12F);
            this.ForeColor = System.Drawing.SystemColors.Highlight;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1024, 864);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainScreen";
            this.Text = "Fenmenix Electric Vehicle Monitor ";
            this.Load += new System.EventHandler(this.MainScreen_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainScreen_Paint);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainScreen_Closing);
            this.InverterToolStrip.ResumeLayout(false);
            this.InverterToolStrip.PerformLayout();
            this.MotorStatusBox.ResumeLayout(false);
            this.MotorStatusBox.PerformLayout();
            this.TemperatureBox.ResumeLayout(false);
            this.TemperatureBox.PerformLayout();
            this.ControlGroupBox.ResumeLayout(false);
            this.ControlGroupBox.PerformLayout();
            this.MasterTab.ResumeLayout(false);
            this.BMSTabPage.ResumeLayout(false);
            this.PackMasterGroupBox.ResumeLayout(false);
            this.PackMasterGroupBox.PerformLayout();
            this.CellInfoGroupBox.ResumeLayout(false);
            this.CellInfoGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.PackInfoGroupBox.ResumeLayout(false);
            this.PackInfoGroupBox.PerformLayout();
            this.DriveTabPage.ResumeLayout(false);
            this.ChargerTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MeterInfoGroupBox.ResumeLayout(false);
            this.MeterInfoGroupBox.PerformLayout();
            this.UtilityInfoGroupBox.ResumeLayout(false);
            this.UtilityInfoGroupBox.PerformLayout();
            this.BatteryInfoGroupBox.ResumeLayout(false);
            this.BatteryInfoGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
