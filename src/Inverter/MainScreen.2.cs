using System;
using System.Windows.Forms;

using Inverter.Data;
using Inverter.ICEManComms;


namespace Inverter {
	public partial class MainScreen : Form {

		[STAThread]
		static void Main() {
			Application.Run(new MainScreen());
		}

		/// <summary>
		/// Each G2 menu handler only picks which charger reading the second graph shows; the graph
		/// itself reads ChargerTwoType.
		/// </summary>
		private void G2_BatteryCurrent_Click(object sender, EventArgs e) {
			ChargerTwoType = ChargerDataType.BATTERY_CURRENT;
			return;
		}

		private void G2_BatteryVoltage_Click(object sender, EventArgs e) {
			ChargerTwoType = ChargerDataType.BATTERY_VOLTAGE;
			return;
		}

		private void G2_UtilityPower_Click(object sender, EventArgs e) {
			ChargerTwoType = ChargerDataType.UTILITY_POWER;
			return;
		}

		private void G2_UtilityCurrent_Click(object sender, EventArgs e) {
			ChargerTwoType = ChargerDataType.UTILITY_CURRENT;
			return;
		}

		private void G2_UtilityVoltage_Click(object sender, EventArgs e) {
			ChargerTwoType = ChargerDataType.UTILITY_VOLTAGE;
			return;
		}

		/// <summary>
		/// A connect command is sent only from standby; in any other mode the click does nothing.
		/// </summary>
		private void ChargeButton_Click(object sender, EventArgs e) {

			if (chargerData.ProgramMode == ChargerStatus.CHARGER_STANDBY) {
				ICEManHandle.SendUserCommandMessage(UserCommandType.ENTER_CONNECT_MODE);
			}
			return;
		}

		private void StopButton_Click(object sender, EventArgs e) {

			// Stop is sent in every mode except offline, so it also leaves charge mode and error
			// states.
			if (chargerData.ProgramMode != ChargerStatus.CHARGER_OFFLINE) {
				ICEManHandle.SendUserCommandMessage(UserCommandType.ENTER_STANDBY_MODE);
			}
			return;
		}

		private void PollButton_Click(object sender, EventArgs e) {

			ICEManHandle.SendUserCommandMessage(UserCommandType.POLL_BMS_BOARDS);
			return;
		}

	}
}
