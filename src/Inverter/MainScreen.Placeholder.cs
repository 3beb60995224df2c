using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Inverter
{
    // TEMPORARY PLACEHOLDER for the base build: the main-window issue replaces this file.
    public partial class MainScreen : Form
    {
        private void SettingsButton_Click(object sender, EventArgs e) { }
        private void CalibrationButton_Click(object sender, EventArgs e) {
			Calibration CalibrationForm = new Calibration(driveSettings, batteryData, chargerData,
				driveData, firmwareData, ICEManHandle, RS485Handle);
			CalibrationForm.Show();
		}
        private void DiagnosticsButton_Click(object sender, EventArgs e) { }
        private void ScopeButton_Click(object sender, EventArgs e) { }
        private void ShutDownButton_Click(object sender, EventArgs e) { }
        private void BMSListView_SelectedIndexChanged(object sender, EventArgs e) { }
        private void MasterTab_SelectedIndexChanged(object sender, EventArgs e) { }
        private void MainScreen_Load(object sender, EventArgs e) { }
        private void ScreenUpdateTimer_Elapsed(object sender, EventArgs e) { }
        private void G1_BatteryCurrent_Click(object sender, EventArgs e) { }
        private void G1_BatteryPower_Click(object sender, EventArgs e) { }
        private void G1_BatteryVoltage_Click(object sender, EventArgs e) { }
        private void G1_Brake_Click(object sender, EventArgs e) { }
        private void G1_HVLinkCurrent_Click(object sender, EventArgs e) { }
        private void G1_HVLinkPower_Click(object sender, EventArgs e) { }
        private void G1_HVLinkVoltage_Click(object sender, EventArgs e) { }
        private void G1_LegATemperature_Click(object sender, EventArgs e) { }
        private void G1_LegBTemperature_Click(object sender, EventArgs e) { }
        private void G1_LegCTemperature_Click(object sender, EventArgs e) { }
        private void G1_MotorCurrent_Click(object sender, EventArgs e) { }
        private void G1_MotorPower_Click(object sender, EventArgs e) { }
        private void G1_MotorSpeed_Click(object sender, EventArgs e) { }
        private void G1_MotorTemperature_Click(object sender, EventArgs e) { }
        private void G1_MotorVoltage_Click(object sender, EventArgs e) { }
        private void G1_Throttle_Click(object sender, EventArgs e) { }
        private void G1_UtilityCurrent_Click(object sender, EventArgs e) { }
        private void G1_UtilityPower_Click(object sender, EventArgs e) { }
        private void G1_UtilityVoltage_Click(object sender, EventArgs e) { }
        private void G2_BatteryPower_Click(object sender, EventArgs e) { }
        private void G2_Brake_Click(object sender, EventArgs e) { }
        private void G2_HVLinkCurrent_Click(object sender, EventArgs e) { }
        private void G2_HVLinkPower_Click(object sender, EventArgs e) { }
        private void G2_HVLinkVoltage_Click(object sender, EventArgs e) { }
        private void G2_LegATemperature_Click(object sender, EventArgs e) { }
        private void G2_LegBTemperature_Click(object sender, EventArgs e) { }
        private void G2_LegCTemperature_Click(object sender, EventArgs e) { }
        private void G2_MotorCurrent_Click(object sender, EventArgs e) { }
        private void G2_MotorPower_Click(object sender, EventArgs e) { }
        private void G2_MotorSpeed_Click(object sender, EventArgs e) { }
        private void G2_MotorTemperature_Click(object sender, EventArgs e) { }
        private void G2_MotorVoltage_Click(object sender, EventArgs e) { }
        private void G2_Throttle_Click(object sender, EventArgs e) { }
        private void MainScreen_Paint(object sender, PaintEventArgs e) { }
        private void MainScreen_Cancel(object sender, CancelEventArgs e) { }
    }
}
