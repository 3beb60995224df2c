using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Inverter.Data;
using Inverter.ICEManComms;
using Inverter.UserControls;


namespace Inverter {
	public partial class MainScreen : Form {

		[STAThread]
		static void Main() {
			Application.Run(new MainScreen());
		}

		/// <summary>
		/// Each G1 menu handler only picks which drive or charger reading the first graph shows; the
		/// graphs themselves read GraphOne and ChargerOneType.
		/// </summary>
		private void G1_Brake_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.BRAKE;
			return;
		}

		private void G1_Throttle_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.THROTTLE;
			return;
		}

		private void G1_HVLinkPower_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.HV_LINK_POWER;
			return;
		}

		private void G1_HVLinkCurrent_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.HV_LINK_CURRENT;
			return;
		}

		private void G1_HVLinkVoltage_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.HV_LINK_VOLTAGE;
			return;
		}

		private void G1_MotorSpeed_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.MOTOR_SPEED;
			return;
		}

		private void G1_MotorPower_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.MOTOR_POWER;
			return;
		}

		private void G1_MotorCurrent_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.MOTOR_CURRENT;
			return;
		}

		private void G1_MotorVoltage_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.MOTOR_VOLTAGE;
			return;
		}

		private void G1_MotorTemperature_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.MOTOR_TEMPERATURE;
			return;
		}

		private void G1_LegATemperature_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.LEG_A_TEMPERATURE;
			return;
		}

		private void G1_LegBTemperature_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.LEG_B_TEMPERATURE;
			return;
		}

		private void G1_LegCTemperature_Click(object sender, EventArgs e) {
			GraphOne = DriveDataType.LEG_C_TEMPERATURE;
			return;
		}

		private void G1_BatteryPower_Click(object sender, EventArgs e) {
			ChargerOneType = ChargerDataType.BATTERY_POWER;
			return;
		}

		private void G1_BatteryCurrent_Click(object sender, EventArgs e) {
			ChargerOneType = ChargerDataType.BATTERY_CURRENT;
			return;
		}

		private void G1_BatteryVoltage_Click(object sender, EventArgs e) {
			ChargerOneType = ChargerDataType.BATTERY_VOLTAGE;
			return;
		}

		private void G1_UtilityPower_Click(object sender, EventArgs e) {
			ChargerOneType = ChargerDataType.UTILITY_POWER;
			return;
		}

		private void G1_UtilityCurrent_Click(object sender, EventArgs e) {
			ChargerOneType = ChargerDataType.UTILITY_CURRENT;
			return;
		}

		private void G1_UtilityVoltage_Click(object sender, EventArgs e) {
			ChargerOneType = ChargerDataType.UTILITY_VOLTAGE;
			return;
		}

		/// <summary>
		/// The G2 drive handlers pick the second drive graph's reading; the graph reads GraphTwo.
		/// </summary>
		private void G2_Brake_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.BRAKE;
			return;
		}

		private void G2_Throttle_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.THROTTLE;
			return;
		}

		private void G2_HVLinkPower_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.HV_LINK_POWER;
			return;
		}

		private void G2_HVLinkCurrent_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.HV_LINK_CURRENT;
			return;
		}

		private void G2_HVLinkVoltage_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.HV_LINK_VOLTAGE;
			return;
		}

		private void G2_MotorSpeed_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.MOTOR_SPEED;
			return;
		}

		private void G2_MotorPower_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.MOTOR_POWER;
			return;
		}

		private void G2_MotorCurrent_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.MOTOR_CURRENT;
			return;
		}

		private void G2_MotorVoltage_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.MOTOR_VOLTAGE;
			return;
		}

		private void G2_MotorTemperature_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.MOTOR_TEMPERATURE;
			return;
		}

		private void G2_LegATemperature_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.LEG_A_TEMPERATURE;
			return;
		}

		private void G2_LegBTemperature_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.LEG_B_TEMPERATURE;
			return;
		}

		private void G2_LegCTemperature_Click(object sender, EventArgs e) {
			GraphTwo = DriveDataType.LEG_C_TEMPERATURE;
			return;
		}

		private void G2_BatteryPower_Click(object sender, EventArgs e) {
			ChargerTwoType = ChargerDataType.BATTERY_POWER;
			return;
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

		/// <summary>
		/// The Drive tab offers the drive items in both graph menus and the Charger tab the charger
		/// items; the BMS tab leaves the menus as they were.
		/// </summary>
		private void MasterTab_SelectedIndexChanged(object sender, EventArgs e) {
			MasterTabIndex = (ushort)MasterTab.SelectedIndex;
			if (MasterTab.SelectedTab == DriveTabPage) {
				MenuType = GraphMenuType.DRIVE_SELECTION;
			} else if (MasterTab.SelectedTab == ChargerTabPage) {
				MenuType = GraphMenuType.CHARGER_SELECTION;
			}

			// Both menus list the 13 drive items first, then the 6 charger items.
			for (int Item = 0; Item < GraphOneMenu.DropDownItems.Count; Item++) {
				bool Offered = ((Item < 13) == (MenuType == GraphMenuType.DRIVE_SELECTION));
				GraphOneMenu.DropDownItems[Item].Available = Offered;
				GraphTwoMenu.DropDownItems[Item].Available = Offered;
			}
			return;
		}

		/// <summary>
		/// The selected row picks the board the Cell Information box shows.
		/// </summary>
		private void BMSListView_SelectedIndexChanged(object sender, EventArgs e) {
			if (BMSListView.SelectedIndices.Count > 0) {
				batteryData.BMSListIndex = (ushort)BMSListView.SelectedIndices[0];
			}
			return;
		}

		/// <summary>
		/// The designer does not create the four history graphs or the sport mode lamp, so they are
		/// made here, as DataScope and ExportHistory make their graphs in Load.
		/// </summary>
		private void MainScreen_Load(object sender, EventArgs e) {
			DriveGraphOne = AddGraphControl(DriveTabPage, 3, Color.Yellow);
			DriveGraphTwo = AddGraphControl(DriveTabPage, 303, Color.Lime);
			ChargerGraphOne = AddGraphControl(ChargerTabPage, 3, Color.Yellow);
			ChargerGraphTwo = AddGraphControl(ChargerTabPage, 303, Color.Lime);

			// LampIndicator draws a 30x30 lamp at (20,20), so it needs 50x50 at least.
			SportModeLED = new LampIndicator();
			SportModeLED.Location = new Point(640, 15);
			SportModeLED.Size = new Size(60, 70);
			TemperatureBox.Controls.Add(SportModeLED);

			// The menus start with the items of the graph type chosen in the constructor.
			MasterTab_SelectedIndexChanged(this, EventArgs.Empty);

			// SaveBatteryData appends to this file each second while boards report.
			batteryData.CreateBatteryDataLogFile();
		}

		/// <summary>
		/// A 680x300 graph at the left of the tab page, clear of the boxes at its right also where the
		/// form is scaled to its font; the axis labels and titles sit left of and below the plot.
		/// </summary>
		private PowerGraphControl AddGraphControl(TabPage Page, int y, Color GraphColor) {
			PowerGraphControl Graph = new PowerGraphControl();
			Graph.Location = new Point(3, y);
			Graph.Size = new Size(680, 300);
			Graph.SetGraphRectangle(100, 10, 550, 240);
			Graph.SetGraphColor(GraphColor);
			Page.Controls.Add(Graph);
			return Graph;
		}

		/// <summary>
		/// Runs on the UI thread each second and copies the data objects into the display. Boxes for
		/// which the data objects hold no value (charging time) keep the designer's text.
		/// </summary>
		private void ScreenUpdateTimer_Elapsed(object sender, EventArgs e) {
			// Header
			BMSSystemMode = batteryData.ProgramMode;
			DriveSystemMode = driveData.ProgramMode;
			BMSMode.Text = BMSSystemMode.ToString();
			DriveMode.Text = DriveSystemMode.ToString();
			ChargerMode.Text = chargerData.ProgramMode.ToString();
			ErrorStatus.Text = diagnosticData.ErrorState.ToString();
			// The time is there once the controller's first status message has arrived.
			SystemTime.Text = diagnosticData.ICEManDateTime.TimeText ?? SystemTime.Text;

			// Drive tab
			MotorCurrent.Text = driveData.MotorCurrent.ToString("0.00");
			MotorVoltage.Text = driveData.MotorVoltage.ToString("0.00");
			MotorPower.Text = driveData.MotorPower.ToString("0.00");
			Frequency.Text = driveData.Frequency.ToString("0.00");
			MotorRPM.Text = driveData.MotorRPM.ToString("0.00");
			TorqueEstimate.Text = driveData.TorqueEstimate.ToString("0.00");
			TorqueConstant.Text = driveData.TorqueConstant.ToString("0.00");
			ControlStatus.Text = driveData.ProgramMode.ToString();
			EngineState.Text = driveData.EngineState.ToString();
			DriveDirection.Text = driveData.DriveDirection.ToString();
			RotorDirection.Text = driveData.RotorDirection.ToString();
			EncoderState.Text = driveData.EncoderState.ToString();
			ThrottlePercent.Text = driveData.Throttle.ToString("0.000");
			BrakePercent.Text = driveData.Brake.ToString("0.000");
			ExternalTemp.Text = driveData.ExternalTemp.ToString("0");
			HVLinkCurrent.Text = driveData.HVLinkCurrent.ToString("0.00");
			HVLinkVoltage.Text = driveData.HVLinkVoltage.ToString("0.00");
			HVLinkPower.Text = driveData.HVLinkPower.ToString("0.00");
			Aux1Current.Text = driveData.Aux1Current.ToString("0.000");
			Aux2Current.Text = driveData.Aux2Current.ToString("0.000");
			Aux3Current.Text = driveData.Aux3Current.ToString("0.000");
			Aux4Current.Text = driveData.Aux4Current.ToString("0.000");
			InternalTemp.Text = driveData.InternalTemp.ToString("0");
			KTYOneTemp.Text = driveData.MotorTempOne.ToString("0");
			KTYTwoTemp.Text = driveData.MotorTempTwo.ToString("0");
			LegAIGBTTemp.Text = driveData.LegAIGBTTemp.ToString("0");
			LegBIGBTTemp.Text = driveData.LegBIGBTTemp.ToString("0");
			LegCIGBTTemp.Text = driveData.LegCIGBTTemp.ToString("0");
			SportModeLED.State = driveData.SportModeBit;
			SportModeLED.Invalidate();

			// Charger tab
			BatteryStatus.Text = chargerData.BatteryState.ToString();
			BatteryPower.Text = chargerData.BatteryPower.ToString("0.00");
			BatteryCurrent.Text = chargerData.BatteryCurrent.ToString("0.00");
			BatteryVoltage.Text = chargerData.BatteryVoltage.ToString("0.00");
			DCBusVoltage.Text = chargerData.HVLinkVoltage.ToString("0.00");
			UtilityStatus.Text = chargerData.UtilityState.ToString();
			ACPower.Text = chargerData.ACPower.ToString("0.00");
			ACCurrent.Text = chargerData.ACCurrent.ToString("0.00");
			ACVoltage.Text = chargerData.ACVoltage.ToString("0.00");
			ACFrequency.Text = chargerData.ACFrequency.ToString("0.00");
			HeatsinkTemp.Text = chargerData.HeatsinkTemp.ToString("0");
			AmbientTemp.Text = chargerData.InternalTemp.ToString("0");
			ACJouleMeter.Text = chargerData.ACJouleTotalIn.ToString("0.00");
			DCJouleMeter.Text = chargerData.DCJouleTotalOut.ToString("0.00");
			CoulombMeter.Text = chargerData.CoulombTotalOut.ToString("0.00");

			// BMS tab: pack and pack master
			HVPackCurrent.Text = batteryData.HVPackCurrent.ToString("0.000");
			HVPackVoltage.Text = batteryData.HVLinkVoltage.ToString("0.000");
			HVAmpHourMeter.Text = batteryData.HVAmpHourMeter.ToString("0.000");
			DrivePower.Text = batteryData.DrivePower.ToString("0.000");
			A1Monitor.Text = batteryData.A1Monitor.ToString("0.00");
			A2Monitor.Text = batteryData.A2Monitor.ToString("0.00");
			KSIMonitor.Text = batteryData.KSIMonitor.ToString("0.00");
			WakeMonitor.Text = batteryData.WakeMonitor.ToString("0.00");
			FaultMonitor.Text = batteryData.FaultMonitor.ToString("0.0");
			LVAmpHourMeter.Text = batteryData.LVAmpHourMeter.ToString("0.000");
			LVChargeCurrent.Text = batteryData.ChargeCurrent.ToString("0.000");
			LVBatteryCurrent.Text = batteryData.LVPackCurrent.ToString("0.000");
			LVBatteryVoltage.Text = batteryData.ChargeVoltage.ToString("0.000");
			PMHVLinkCurrent.Text = batteryData.HVLinkCurrent.ToString("0.000");
			PackMasterTemperature.Text = batteryData.InternalTemp.ToString("0.000");
			PMChargerMode.Text = batteryData.ChargerMode.ToString();
			MinCellVoltage.Text = batteryData.MinCellVoltage.ToString("0.000");
			MaxCellVoltage.Text = batteryData.MaxCellVoltage.ToString("0.000");
			PackVoltage.Text = batteryData.TotalVoltage.ToString("0.00");
			MinAddressID.Text = batteryData.MinAddressID.ToString();
			MinCellNumber.Text = batteryData.MinCellNumber.ToString();

			// BMS list: one row per reporting board, written in place so the selection stays.
			for (short Board = 0; Board < batteryData.NumberBoards; Board++) {
				string[] Columns = batteryData.GetBMSStrings(Board);
				if (Board == BMSListView.Items.Count) {
					BMSListView.Items.Add(new ListViewItem(Columns));
				} else {
					for (int Column = 0; Column < Columns.Length; Column++) {
						BMSListView.Items[Board].SubItems[Column].Text = Columns[Column];
					}
				}
			}
			while (BMSListView.Items.Count > batteryData.NumberBoards) {
				BMSListView.Items.RemoveAt(BMSListView.Items.Count - 1);
			}

			// Cell information of the selected board; a selection beyond the reporting boards falls
			// back to the first, as GetBMSStrings does.
			ushort SetIndex = batteryData.BMSListIndex;
			if (SetIndex >= batteryData.NumberBoards) {
				SetIndex = 0;
			}
			BMSBoardRecord Set = batteryData.BMSBoardData[SetIndex];
			PackIndex.Text = SetIndex.ToString();
			CellOneVoltage.Text = Set.Cell[0].Voltage.ToString("0.000");
			CellTwoVoltage.Text = Set.Cell[1].Voltage.ToString("0.000");
			CellThreeVoltage.Text = Set.Cell[2].Voltage.ToString("0.000");
			CellFourVoltage.Text = Set.Cell[3].Voltage.ToString("0.000");
			CellFiveVoltage.Text = Set.Cell[4].Voltage.ToString("0.000");
			PumpOne.Text = (Set.Cell[0].PumpDutyCycle > 0) ? "ON" : "OFF";
			PumpTwo.Text = (Set.Cell[1].PumpDutyCycle > 0) ? "ON" : "OFF";
			PumpThree.Text = (Set.Cell[2].PumpDutyCycle > 0) ? "ON" : "OFF";
			PumpFour.Text = (Set.Cell[3].PumpDutyCycle > 0) ? "ON" : "OFF";
			PumpFive.Text = (Set.Cell[4].PumpDutyCycle > 0) ? "ON" : "OFF";
			TemperatureOne.Text = Set.Sensor[0].Temperature.ToString("0.00");
			TemperatureTwo.Text = Set.Sensor[1].Temperature.ToString("0.00");
			TemperatureThree.Text = Set.Sensor[2].Temperature.ToString("0.00");
			TemperatureFour.Text = Set.Sensor[3].Temperature.ToString("0.00");
			GroupVoltage.Text = Set.PackVoltage.ToString("0.00");

			// Graphs
			ShowGraph(DriveGraphOne, GraphOne);
			ShowGraph(DriveGraphTwo, GraphTwo);
			ShowGraph(ChargerGraphOne, ChargerOneType);
			ShowGraph(ChargerGraphTwo, ChargerTwoType);

			// Battery log row
			if (batteryData.NumberBoards > 0) {
				batteryData.SaveBatteryData();
			}
			return;
		}

		/// <summary>
		/// Shows the last 300 samples of the chosen drive reading, scaled to their range.
		/// </summary>
		private void ShowGraph(PowerGraphControl Graph, DriveDataType Type) {
			int yMin, yMax, yInterval;

			Graph.RemoveAllPoints();
			Graph.AddPoints(driveData.GetDisplayData(300, Type, out yMin, out yMax, out yInterval));
			Graph.SetYAxisLimits(yMin, yMax, yInterval);
			Graph.TitleYAxis = driveData.GetYAxisName(Type);
			Graph.Invalidate();
		}

		/// <summary>
		/// Shows the last 300 samples of the chosen charger reading, scaled to their range.
		/// </summary>
		private void ShowGraph(PowerGraphControl Graph, ChargerDataType Type) {
			int yMin, yMax, yInterval;

			Graph.RemoveAllPoints();
			Graph.AddPoints(chargerData.GetDisplayData(300, Type, out yMin, out yMax, out yInterval));
			Graph.SetYAxisLimits(yMin, yMax, yInterval);
			Graph.TitleYAxis = chargerData.GetYAxisName(Type);
			Graph.Invalidate();
		}

		private void SettingsButton_Click(object sender, EventArgs e) {
			using (Settings SettingsForm = new Settings(chargerData, driveSettings, batteryData,
				driveData, firmwareData, ICEManHandle, RS485Handle)) {
				SettingsForm.ShowDialog();
			}
			return;
		}

		private void CalibrationButton_Click(object sender, EventArgs e) {
			Calibration CalibrationForm = new Calibration(driveSettings, batteryData, chargerData,
				driveData, firmwareData, ICEManHandle, RS485Handle);
			CalibrationForm.Show();
			return;
		}

		private void DiagnosticsButton_Click(object sender, EventArgs e) {
			using (Diagnostics DiagnosticsForm = new Diagnostics(ICEManHandle, messageData,
				diagnosticData, driveSettings, RS485Handle)) {
				DiagnosticsForm.ShowDialog();
			}
			return;
		}

		private void ScopeButton_Click(object sender, EventArgs e) {
			using (DataScope ScopeForm = new DataScope(ICEManHandle, scopeData, driveData)) {
				ScopeForm.ShowDialog();
			}
			return;
		}

		private void ShutDownButton_Click(object sender, EventArgs e) {
			Close();
			return;
		}

		/// <summary>
		/// Closing stops the screen updates and writes the settings back, so an address changed in
		/// Settings is there next time.
		/// </summary>
		private void MainScreen_Closing(object sender, CancelEventArgs e) {
			ScreenUpdateTimer.Stop();
			driveSettings.SaveSettingsToFile(IMSFileList.SettingsFile);
			return;
		}

		private void MainScreen_Paint(object sender, PaintEventArgs e) {
		}

	}
}
