/*
 * Tests the Calibration form by driving it the way a user would and checking the words it sends
 * back to the controller. Each test builds a fresh MainScreen, opens the form through the screen's
 * button and gets the screen's ICEManInterface. It feeds that interface replies with
 * ProgramRig.Receive, sets controls and clicks buttons, then reads what was sent with
 * ProgramRig.TakeSent. TakeSent is called on its own, with the result thrown away, before the step
 * under test, so the assertions only see frames from that step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Inverter.Data;
using Inverter.ICEManComms;
using Xunit;

namespace Inverter.Tests
{
	/// <summary>
	/// The Calibration form opened by MainScreen's Standalone button, driven as a user would. Its
	/// timer is stopped so each test refreshes the shown tab itself, as the timer would.
	/// </summary>
	public class CalibrationTests
	{
		/// <summary>
		/// Opens the form by invoking MainScreen's click handler directly, then finds the form by
		/// name among the open forms. Its threading timer is disposed so it cannot refresh the form
		/// on another thread partway through a test.
		/// </summary>
		static Calibration Open(MainScreen Screen)
		{
			ProgramRig.Call(Screen, "CalibrationButton_Click", null, EventArgs.Empty);
			Calibration Form = (Calibration)Application.OpenForms["Calibration"];
			ProgramRig.Get<System.Threading.Timer>(Form, "UpdateTimer").Dispose();
			return Form;
		}

		static void ShowTab(Calibration Form, int Tab)
		{
			// Only the shown tab is refreshed, so the tab has to be selected before the handler
			// runs.
			ProgramRig.Find<TabControl>(Form, "CalibrationTab").SelectedIndex = Tab;
			// Calls the timer's handler with a null state, so the controls of the selected tab
			// take in the data received so far.
			ProgramRig.Call(Form, "UpdateTimer_Elapsed", (object)null);
		}

		static void Click(Calibration Form, string Name)
		{
			ProgramRig.Find<Button>(Form, Name).PerformClick();
		}

		static NumericUpDown Number(Calibration Form, string Name)
		{
			return ProgramRig.Find<NumericUpDown>(Form, Name);
		}

		static short[] Sent(ICEManInterface ICEMan, TCPIPMessageType Type)
		{
			// Single throws unless exactly one frame of this type was sent since the last take,
			// which is why tests clear earlier frames first.
			return ProgramRig.TakeSent(ICEMan).Single(f => f.Key == Type).Value;
		}

		static short[] Words(int Count, Func<int, int> Word)
		{
			// Each value is cast to short, so a value from Word above 32767 would wrap to a
			// negative word.
			return Enumerable.Range(0, Count).Select(i => (short)Word(i)).ToArray();
		}

		/// <summary>Runs Action, closing each message box it shows; returns their captions.</summary>
		static List<string> ClosingMessageBoxes(Action Action)
		{
			List<string> Captions = new List<string>();
			// A Windows Forms timer ticks on this thread, so its handler only runs while a modal
			// loop started inside Action is pumping messages.
			using (System.Windows.Forms.Timer Closer = new System.Windows.Forms.Timer())
			{
				Closer.Interval = 100;
				Closer.Tick += delegate
				{
					// The modal forms are copied to an array first, because closing one changes
					// Application.OpenForms while it is being walked.
					foreach (Form Box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
					{
						Captions.Add(Box.Text);
						Box.Close();
					}
				};
				Closer.Start();
				Action();
			}
			return Captions;
		}

		[Fact]
		public void LoadAsksForTheRecordsAndPackMasterGainsGoBackWithTheEditedOne()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// Opening the form asks for four kinds of information, in the order 7, 3, 2, 5.
				Assert.Equal(new short[] { 7, 3, 2, 5 }, ProgramRig.TakeSent(ICEMan)
					.Where(f => f.Key == TCPIPMessageType.REQUEST_INFORMATION).Select(f => f.Value[0]));
				short[] Reply = new short[32];
				// Word 15 of the reply is sent back last, after words 16 to 21 and words 30 and
				// 31.
				Reply[15] = 560;
				new short[] { 7266, 4993, 8951, 10776, 31960, 4061 }.CopyTo(Reply, 16);
				Reply[30] = 1472;
				Reply[31] = 3756;
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_PACKMASTER_CALIBRATION, Reply);
				ShowTab(Form, 0);

				Number(Form, "PM_ChargeCurrentGain").Value = 7.5m;
				Click(Form, "UpdatePackMasterGains");

				// The edited gain goes out at a thousandth of a unit per count, so 7.5 is sent as
				// 7500 in place of 7266. The other gains come back exactly as they were received.
				Assert.Equal(new short[] { 7500, 4993, 8951, 10776, 31960, 4061, 1472, 3756, 560 },
					Sent(ICEMan, TCPIPMessageType.SEND_PACKMASTER_CALIBRATION));
			}
		}

		[Fact]
		public void DriveGainsAndHardwareConfigurationGoBackWithTheEditedValues()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// Words that are not overwritten below hold 200 plus their index, so their origin
				// can be traced in the sent frame. For example, 207 and 208 are words 7 and 8, and
				// 216 and 217 are words 16 and 17.
				short[] Calibration = Words(40, i => 200 + i);
				new short[] { 10776, 10000, 10100, 10200, 1500, 1510, 1520, 1000, 1100 }.CopyTo(Calibration, 22);
				new short[] { 6000, 6100, 6200, 6300 }.CopyTo(Calibration, 32);
				Calibration[38] = 1579;
				Calibration[39] = 1581;
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_DRIVE_CALIBRATION, Calibration);
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_DRIVE_CONFIGURATION,
					1, 2, 3, 4, 5, 6, 7, 8, 4600, 5600, 3750, 3010, 1410, 42);
				ShowTab(Form, 2);
				ProgramRig.TakeSent(ICEMan);

				Number(Form, "LegBCurrentGain").Value = 160.5m;
				Click(Form, "UpdateDriveGains");
				// The nine words from index 22 come back first, with 160.5 sent as 1605 in place
				// of 1510. Words 32 to 35 and words 38 and 39 follow, and words 7, 8, 16 and 17
				// end the frame.
				Assert.Equal(new short[] { 10776, 10000, 10100, 10200, 1500, 1605, 1520, 1000, 1100, 3756,
					6000, 6100, 6200, 6300, 5048, 1465, 1579, 1581, 970, 970, 970, 3756, 207, 208, 216, 217 },
					Sent(ICEMan, TCPIPMessageType.SEND_DRIVE_CALIBRATION));

				Number(Form, "IGBTCurrentLimit").Value = 470;
				Click(Form, "SaveDriveConfiguration");
				// Only the first thirteen of the fourteen configuration words come back. The
				// current limit 470 is sent as 4700 in place of 4600.
				Assert.Equal(new short[] { 1, 2, 3, 4, 5, 6, 7, 8, 4700, 5600, 3750, 3010, 1410 },
					Sent(ICEMan, TCPIPMessageType.SEND_DRIVE_CONFIGURATION));
			}
		}

		[Fact]
		public void ChargerGainsGoBackWithTheEditedOne()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_CHARGER_CALIBRATION,
					2048, 2049, 100, 101, 102, 510, 511, 8100, 10100, 20100, 10200, 7600, 376, 377);
				ShowTab(Form, 3);
				ProgramRig.TakeSent(ICEMan);

				Number(Form, "ChargeVoltageGain").Value = 80.25m;
				Click(Form, "UpdateChargerGains");

				// Words 7 to 11 come back first, with 80.25 sent as 8025 in place of 7600. Words
				// 12 and 13 come next, then words 5 and 6. Words 0 to 4 are not sent.
				Assert.Equal(new short[] { 8100, 10100, 20100, 10200, 8025, 376, 377, 510, 511 },
					Sent(ICEMan, TCPIPMessageType.SEND_CHARGER_CALIBRATION));
			}
		}

		[Fact]
		public void MeasureAndSaveSendTheOffsetCommands()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ProgramRig.TakeSent(ICEMan);
				string[] Buttons = { "MeasurePackMasterOffsets", "SavePackMasterGains", "MeasureDriveOffsets",
					"SaveDriveGains", "MeasureChargerOffsets", "SaveChargerGains" };
				for (int Index = 0; Index < Buttons.Length; Index++)
				{
					// Each pair of buttons belongs to one tab: Index / 2 picks 0, 2 or 3. The tab
					// is only selected here, not refreshed.
					ProgramRig.Find<TabControl>(Form, "CalibrationTab").SelectedIndex = new[] { 0, 2, 3 }[Index / 2];
					Click(Form, Buttons[Index]);
				}

				// Measuring sends command 1 on the PackMaster and charger tabs and 2 on the drive
				// tab, and every save sends 3.
				Assert.Equal(new short[] { 1, 3, 2, 3, 1, 3 }, ProgramRig.TakeSent(ICEMan)
					.Where(f => f.Key == TCPIPMessageType.SEND_USER_COMMAND).Select(f => f.Value[0]));
			}
		}

		[Fact]
		public void BMSCoefficientsOfTheNextBoardGoBackUnchanged()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// The first word gives two boards. Each board has a header of its number and 5,
				// then twenty words, so board two's data starts at index 23.
				List<short> Gains = new List<short> { 2 };
				for (int Board = 0; Board < 2; Board++)
				{
					Gains.AddRange(new short[] { (short)(Board + 1), 5 });
					// Even words are biases (10 * i minus the board) and odd words are gains. For
					// board two, cell two's gain is 12200 + 100 + 3 = 12303.
					Gains.AddRange(Words(10, i => i % 2 == 0 ? 10 * i - Board : 12200 + 100 * Board + i));
					Gains.AddRange(Words(8, i => i % 2 == 0 ? 600 + Board : 3000 + i));
				}
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_GAIN_DATA, Gains.ToArray());
				ShowTab(Form, 1);
				Click(Form, "NextBoard");
				// NextBoard only changes the selection, so the tab is refreshed again to show
				// board two's values.
				ProgramRig.Call(Form, "UpdateTimer_Elapsed", (object)null);
				ProgramRig.TakeSent(ICEMan);

				// 12303 is shown as 1.2303, at ten thousand counts per unit.
				Assert.Equal(1.2303m, Number(Form, "CellTwoGain").Value);
				Click(Form, "UpdateBMSGainData");

				// Board two's header goes out as 1 and 5, and its coefficients come back
				// unchanged.
				Assert.Equal(new short[] { 1, 5 }.Concat(Gains.Skip(23)),
					Sent(ICEMan, TCPIPMessageType.SET_BMS_BIAS_GAIN));
			}
		}

		[Fact]
		public void CalculatorWritesTheNewGainAndBiasIntoTheSelectedCellAndKeepsThemWhenBothEstimatesAreEqual()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				ShowTab(Form, 1);
				// Index 1 selects cell two, whose reading is the fifth word of each board block.
				ProgramRig.Find<ComboBox>(Form, "CellSelect").SelectedIndex = 1;
				foreach (int Cell in new[] { 29500, 39400 })
				{
					// Both boards carry the reading, whichever board the calculator measures.
					short[] Board = { 1, 5, 15000, 0, (short)Cell, 0, 0, 0, 0, 0, 0, 0 };
					ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_CELL_DATA, new short[] { 2 }.Concat(Board).Concat(Board).ToArray());
					// The low reading is taken at 29500 and the high one at 39400.
					Click(Form, Cell == 29500 ? "MeasureLow" : "MeasureHigh");
				}
				ProgramRig.Find<TextBox>(Form, "DMMLow").Text = "3.0";
				// The Leave handlers are called directly, because a test changes no focus. They
				// turn the typed text into the reference voltages.
				ProgramRig.Call(Form, "DMMLow_Leave", null, EventArgs.Empty);
				ProgramRig.Find<TextBox>(Form, "DMMHigh").Text = "4.0";
				ProgramRig.Call(Form, "DMMHigh_Leave", null, EventArgs.Empty);

				Click(Form, "CalculateButton");
				// Measured again at the same reading the estimates are equal and there is no line to fit.
				Click(Form, "MeasureLow");
				Click(Form, "CalculateButton");

				// Slope 1.0 / 0.99 on the shown gain 1.2; the line through 3.94 -> 4.0 meets 0 V at 20.2 mV.
				Assert.Equal(1.2121m, Math.Round(Number(Form, "CellTwoGain").Value, 4));
				Assert.Equal(20.2m, Math.Round(Number(Form, "CellTwoBias").Value, 1));
			}
		}

		[Fact]
		public void ConfigureSetAddressAndSetThresholdsSendTheirMessages()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// The board's fourth word, 7, comes back as the first word of the unique-ID frame
				// and the second word of the address frame.
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_BOARD_DATA, 1, 0x1234, 0x5678, 7, 0, 5, 1, 1);
				ShowTab(Form, 1);
				ProgramRig.TakeSent(ICEMan);
				int Id = 11;
				foreach (string Name in new[] { "UniqueID1", "UniqueID2", "UniqueID3", "UniqueID4" })
					Number(Form, Name).Value = Id++;
				Number(Form, "NumberCells").Value = 4;
				Number(Form, "BMSBoardAddress").Value = 9;
				Number(Form, "BMSPumpThreshold").Value = 3.6m;

				Click(Form, "Configure");
				Assert.Equal(new short[] { 7, 4, 11, 12, 13, 14 }, Sent(ICEMan, TCPIPMessageType.SET_BMS_UNIQUE_ID));
				Click(Form, "SetBMSAddress");
				Assert.Equal(new short[] { 0, 7, 9 }, Sent(ICEMan, TCPIPMessageType.SET_BMS_ADDRESS_ID));
				Click(Form, "SetBMSThresholds");
				// 3.6 is sent as 36000, which is above the range of short, so unchecked wraps it
				// to -29536. That has the same sixteen bits.
				Assert.Equal(new short[] { 7, unchecked((short)36000) }, Sent(ICEMan, TCPIPMessageType.SET_BMS_THRESHOLDS));
			}
		}

		[Fact]
		public void PeripheralOnAndOffSendSetPeripheralState()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// The tab is selected without a refresh, because the peripheral buttons do not
				// depend on received data.
				ProgramRig.Find<TabControl>(Form, "CalibrationTab").SelectedIndex = 3;
				ProgramRig.Find<ComboBox>(Form, "PeripheralBox").SelectedIndex = 6;
				ProgramRig.TakeSent(ICEMan);

				Click(Form, "PeripheralON");
				// Peripheral 6 is switched on with 512 and off with 0 under command 18.
				Assert.Equal(new short[] { 18, 6, 512 }, Sent(ICEMan, TCPIPMessageType.SEND_USER_COMMAND));
				Click(Form, "PeripheralOFF");
				Assert.Equal(new short[] { 18, 6, 0 }, Sent(ICEMan, TCPIPMessageType.SEND_USER_COMMAND));
			}
		}

		[Fact]
		public void FirmwareTabUploadsTheFileAndAMatchingVerifyReplyMovesOn()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				FirmwareData Firmware = ProgramRig.Get<FirmwareData>(Screen, "firmwareData");
				string HexFile = Path.Combine(Path.GetTempPath(), "CalibrationTests.m00");
				// An S-record file with a header, one S2 record at address 0 holding 12 34 and
				// fourteen zero bytes, and an S8 terminator.
				File.WriteAllLines(HexFile, new[] { "S0030000FC", "S21400000012340000000000000000000000000000A5", "S804000000FB" });
				Firmware.ReadMotorolaHexFile(HexFile);
				ProgramRig.TakeSent(ICEMan);

				ShowTab(Form, 4);
				// Showing the firmware tab sends command 22, and the file's first byte shows as
				// "12".
				Assert.Equal(new short[] { 22, 0 }, Sent(ICEMan, TCPIPMessageType.SEND_USER_COMMAND));
				Assert.Equal("12", ProgramRig.Find<ListView>(Form, "HexListView").Items[0].SubItems[1].Text);
				short[] Status = new short[23];
				// A status reporting FIRMWARE_UPDATE lets Upload and Verify go ahead.
				Status[0] = (short)PackMasterStatus.FIRMWARE_UPDATE;
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_PACKMASTER_STATUS, Status);

				Click(Form, "Upload");
				// The bytes 12 and 34 are packed low byte first into the word 0x3412.
				Assert.Equal(new short[] { 0, 0x3412, 0 }, Sent(ICEMan, TCPIPMessageType.WRITE_EEPROM_DATA).Take(3));
				Click(Form, "Verify");
				Assert.Equal(new short[] { 0 }, Sent(ICEMan, TCPIPMessageType.SEND_EEPROM_DATA));
				// Words 0 to 9 are zero and the rest are -1, that is 0xFFFF. Word 2 carries the
				// uploaded data.
				short[] Reply = Words(34, i => i < 10 ? 0 : -1);
				Reply[2] = 0x3412;
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_EEPROM_DATA, Reply);
				// Because the reply matches, verification asks for the next block at 64.
				Assert.Equal(new short[] { 64 }, Sent(ICEMan, TCPIPMessageType.SEND_EEPROM_DATA));

				Click(Form, "Cancel");
				// Cancel leaves update mode with command 23.
				Assert.Equal(new short[] { 23, 0 }, Sent(ICEMan, TCPIPMessageType.SEND_USER_COMMAND));
			}
		}

		[Fact]
		public void HexRecordWithABadChecksumFailsTheReadWhileGoodOnesRead()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				FirmwareData Firmware = ProgramRig.Get<FirmwareData>(Screen, "firmwareData");
				string HexFile = Path.Combine(Path.GetTempPath(), "CalibrationTests.m00");
				// A good record at 0x0120; the bad one had its first byte changed from 12 to 13.
				File.WriteAllLines(HexFile, new[] { "S0030000FC", "S2140001201234000000000000000000000000000084", "S804000000FB" });
				Assert.Empty(ClosingMessageBoxes(() => Firmware.ReadMotorolaHexFile(HexFile)));
				Assert.Equal("Read OK", Firmware.StatusText);
				// The record's address is also its index in the memory image.
				Assert.Equal(0x12, Firmware.HexFile.MemoryImage[0x120]);

				// Changing 12 to 13 raises the sum from 5A to 5B, so the checksum should be A4,
				// but A5 is kept.
				File.WriteAllLines(HexFile, new[] { "S0030000FC", "S21400000013340000000000000000000000000000A5", "S804000000FB" });
				Assert.Equal(new[] { "Hex File Read Error" }, ClosingMessageBoxes(() => Firmware.ReadMotorolaHexFile(HexFile)));
				Assert.Equal("Read Fail", Firmware.StatusText);
			}
		}

		[Fact]
		public void UploadAndVerifyOutsideFirmwareUpdateModeOnlySayInvalidMode()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				FirmwareData Firmware = ProgramRig.Get<FirmwareData>(Screen, "firmwareData");
				ShowTab(Form, 4);
				ProgramRig.TakeSent(ICEMan);

				// StatusText is reset before each click so each button's own result is checked.
				// Without the FIRMWARE_UPDATE status neither button sends anything.
				foreach (string Name in new[] { "Upload", "Verify" })
				{
					Firmware.StatusText = "Ready";
					Click(Form, Name);
					Assert.Equal("Invalid Mode", Firmware.StatusText);
				}
				Assert.Empty(ProgramRig.TakeSent(ICEMan));
				Assert.False(Firmware.UploadInProgress);
			}
		}

		[Fact]
		public void AReferenceTypedAsTextThatIsNotANumberKeepsTheOldOne()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ProgramRig.Find<TabControl>(Form, "CalibrationTab").SelectedIndex = 1;
				TextBox Low = ProgramRig.Find<TextBox>(Form, "DMMLow");
				Low.Text = "3.05";
				ProgramRig.Call(Form, "DMMLow_Leave", null, EventArgs.Empty);
				Low.Text = "3,1x";
				// "3,1x" does not parse, so the reference keeps 3.05 and the box is rewritten with
				// four decimals.
				ProgramRig.Call(Form, "DMMLow_Leave", null, EventArgs.Empty);

				Assert.Equal("3.0500", Low.Text);
				Assert.Equal(3.05, ProgramRig.Get<double>(Form, "LowReference"));
			}
		}

		[Fact]
		public void ClosingOtherThanByCancelStopsTheTimer()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			{
				// The form is opened without Open so that its timer stays alive until Close
				// disposes it. After that, Change throws.
				ProgramRig.Call(Screen, "CalibrationButton_Click", null, EventArgs.Empty);
				Calibration Form = (Calibration)Application.OpenForms["Calibration"];
				System.Threading.Timer UpdateTimer = ProgramRig.Get<System.Threading.Timer>(Form, "UpdateTimer");
				Form.Close();
				Assert.Throws<ObjectDisposedException>(() => UpdateTimer.Change(500, 500));
			}
		}

		[Fact]
		public void PreviousAndNextBoardStopAtTheEnds()
		{
			using (MainScreen Screen = ProgramRig.NewMainScreen())
			using (Calibration Form = Open(Screen))
			{
				ICEManInterface ICEMan = ProgramRig.Get<ICEManInterface>(Screen, "ICEManHandle");
				// A count of 2 followed by zeros gives two boards to step through.
				ProgramRig.Receive(ICEMan, TCPIPMessageType.SEND_BMS_GAIN_DATA, Words(21, i => i == 0 ? 2 : 0));
				ShowTab(Form, 1);
				TextBox Index = ProgramRig.Find<TextBox>(Form, "BMSBoardIndex");

				// Previous does nothing on board 1, and a second Next does nothing on board 2.
				Click(Form, "PreviousBoard");
				Assert.Equal("1", Index.Text);
				Click(Form, "NextBoard");
				Click(Form, "NextBoard");
				Assert.Equal("2", Index.Text);
				Assert.Equal((ushort)2, ProgramRig.Get<ushort>(Form, "SelectedBMSIndex"));
			}
		}
	}
}
