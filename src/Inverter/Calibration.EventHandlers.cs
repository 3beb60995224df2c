/*
 * Event handlers and refresh logic for a calibration form whose tabs cover a pack master, BMS
 * boards, a drive, a charger and firmware loading. At load, the form sends one request per data
 * set and starts a System.Threading.Timer that ticks every 500 ms. Each tick is moved onto the
 * form's thread, switches firmware update mode when the Firmware tab is entered or left, and
 * refreshes the selected page from records returned by the Get methods. Button handlers copy
 * control values back into the shared records (DriveCalibration, DriveConfig, ChargerCalibration,
 * PackMasterCalibration, BMSBoard) and pass them on, or build short TCPIPMessageRecord messages of
 * shorts that go out through SendICEManMessage. Cell voltage calibration is a sequence: measure
 * the low and high estimates, enter both meter readings, then Calculate fits a line and folds it
 * into the cell's current gain and bias.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Inverter
{
	public partial class Calibration : System.Windows.Forms.Form
	{
        /// <summary>
        /// Refreshes the drive page on each timer tick while tab 2 is selected. It shows the
        /// configuration, the calibration record and three phase voltages.
        /// </summary>
        private void UpdateDriveCalibrationTabPage()
        {
            // DriveConfig and DriveCalibration are replaced by each call even when Result is
            // false. Only the controls are held back, so the click handlers always edit the record
            // from the latest read.
            bool Result;
            //  Get drive config data from ICEManDrive
            DriveConfig = GetDriveConfig(out Result);
            // Each block fills its controls only if its read succeeded. A failed read leaves the
            // earlier values on screen.
            if (Result)
            {
                // The flash write count is shown as plain text with no decimals, and
                // SaveDriveConfiguration_Click never reads it back.
                FlashWriteCount.Text = DriveConfig.FlashWriteCount.ToString("0");
                // Version numbers and limits go into value controls, which take the int fields
                // directly.
                DriverVersionMajor.Value = DriveConfig.DriverBoardMajor;
                DriverVersionMinor.Value = DriveConfig.DriverBoardMinor;
                DCLinkVersionMajor.Value = DriveConfig.DCLinkBoardMajor;
                DCLinkVersionMinor.Value = DriveConfig.DCLinkBoardMinor;
                InterfaceVersionMajor.Value = DriveConfig.InterfaceBoardMajor;
                InterfaceVersionMinor.Value = DriveConfig.InterfaceBoardMinor;
                ICEManEVVersionMajor.Value = DriveConfig.ICEManEVBoardMajor;
                ICEManEVVersionMinor.Value = DriveConfig.ICEManEVBoardMinor;
                IGBTCurrentLimit.Value = DriveConfig.IGBTCurrentLimit;
                OverCurrentLimit.Value = DriveConfig.OverCurrentLimit;                
                DeratingReferenceA.Value = DriveConfig.DeratingReferenceA;                
                DeratingReferenceB.Value = DriveConfig.DeratingReferenceB;                
                DeratingReferenceC.Value = DriveConfig.DeratingReferenceC;                
            }
            //  Get drive calibration data from ICEManDrive
            DriveCalibration = GetDriveCalibration(out Result);
            if (Result)
            {
                // The gain and temperature fields are floats, because UpdateDriveGains_Click
                // assigns them with float casts. They go through Convert.ToDecimal because the
                // controls hold decimals.
                KTYOneGain.Value = Convert.ToDecimal(DriveCalibration.KTY1TempGain);
                KTYTwoGain.Value = Convert.ToDecimal(DriveCalibration.KTY2TempGain);
                KTYOneOffset.Value = Convert.ToDecimal(DriveCalibration.KTY1TempOffset);
                KTYTwoOffset.Value = Convert.ToDecimal(DriveCalibration.KTY2TempOffset);
                // The measured current and voltage offsets are shown as text only.
                // UpdateDriveGains_Click does not write them back, so they change only through the
                // board's own sampling (MeasureDriveOffsets_Click).
                Aux1CurrentOffset.Text = DriveCalibration.Aux1CurrentOffset.ToString("0");
                Aux2CurrentOffset.Text = DriveCalibration.Aux2CurrentOffset.ToString("0");
                Aux3CurrentOffset.Text = DriveCalibration.Aux3CurrentOffset.ToString("0");
                Aux4CurrentOffset.Text = DriveCalibration.Aux4CurrentOffset.ToString("0");
                LegACurrentOffset.Text = DriveCalibration.LegACurrentOffset.ToString("0");
                LegBCurrentOffset.Text = DriveCalibration.LegBCurrentOffset.ToString("0");
                LegCCurrentOffset.Text = DriveCalibration.LegCCurrentOffset.ToString("0");
                LegAVoltageOffset.Text = DriveCalibration.LegAVoltageOffset.ToString("0");
                LegBVoltageOffset.Text = DriveCalibration.LegBVoltageOffset.ToString("0");
                LegCVoltageOffset.Text = DriveCalibration.LegCVoltageOffset.ToString("0");
                DCBusOffsetVoltage.Text = DriveCalibration.DCBusVoltageOffset.ToString("0");

                // The brake and throttle offsets, by contrast, sit in editable controls and are
                // written back as ints by UpdateDriveGains_Click.
                BrakePressureOffset.Value = DriveCalibration.BrakePressureOffset;
                ThrottleLevelOffset.Value = DriveCalibration.ThrottleLevelOffset;

                Aux1CurrentGain.Value = Convert.ToDecimal(DriveCalibration.Aux1CurrentGain);
                Aux2CurrentGain.Value = Convert.ToDecimal(DriveCalibration.Aux2CurrentGain);
                Aux3CurrentGain.Value = Convert.ToDecimal(DriveCalibration.Aux3CurrentGain);
                Aux4CurrentGain.Value = Convert.ToDecimal(DriveCalibration.Aux4CurrentGain);
                LegACurrentGain.Value = Convert.ToDecimal(DriveCalibration.LegACurrentGain);
                LegBCurrentGain.Value = Convert.ToDecimal(DriveCalibration.LegBCurrentGain);
                LegCCurrentGain.Value = Convert.ToDecimal(DriveCalibration.LegCCurrentGain);
                LegAVoltageGain.Value = Convert.ToDecimal(DriveCalibration.LegAVoltageGain);
                LegBVoltageGain.Value = Convert.ToDecimal(DriveCalibration.LegBVoltageGain);
                LegCVoltageGain.Value = Convert.ToDecimal(DriveCalibration.LegCVoltageGain);
                DCLinkVoltageGain.Value = Convert.ToDecimal(DriveCalibration.DCBusVoltageGain);

                BrakePressureGain.Value = Convert.ToDecimal(DriveCalibration.BrakePressureGain);
                ThrottleLevelGain.Value = Convert.ToDecimal(DriveCalibration.ThrottleLevelGain);
            }

            // The phase voltages are refreshed on every tick, whatever either Result was, and
            // shown to one decimal, for example 231.46 as "231.5".
            double[] Voltages;
            // The phase array is indexed without a check, so GetPhaseInformation must return at
            // least three values.
            GetPhaseInformation(out Voltages);
            PhaseAVoltage.Text = Voltages[0].ToString("0.0");
            PhaseBVoltage.Text = Voltages[1].ToString("0.0");
            PhaseCVoltage.Text = Voltages[2].ToString("0.0");


        }
        /// <summary>
        /// Switches on the peripheral chosen in PeripheralBox by sending a three-word user command.
        /// </summary>
        private void PeripheralON_Click(object sender, System.EventArgs e)
        {
            // The constructor takes the message type and the number of data words, and Data is
            // filled by index up to that count.
            ICEManComms.TCPIPMessageRecord TCPIPMessage = new ICEManComms.TCPIPMessageRecord(Data.TCPIPMessageType.SEND_USER_COMMAND, 3);

            // Data[0] holds the user command code, Data[1] the peripheral index taken straight
            // from the list position, and Data[2] the on/off value.
            TCPIPMessage.Data[0] = (short)Data.UserCommandType.SET_PERIPHERAL_STATE;

            // With nothing selected, SelectedIndex is -1 and that value is sent as the peripheral
            // number.
            TCPIPMessage.Data[1] = (short)PeripheralBox.SelectedIndex;
            //  Peripheral 6 is ON at 512, not 1
            if(PeripheralBox.SelectedIndex == 6)    TCPIPMessage.Data[2] = 512;
            else									TCPIPMessage.Data[2] = 1;

            SendICEManMessage(TCPIPMessage);
        }

        /// <summary>
        /// Switches off the selected peripheral, using the same three-word layout as
        /// PeripheralON_Click.
        /// </summary>
        private void PeripheralOFF_Click(object sender, System.EventArgs e)
        {
            ICEManComms.TCPIPMessageRecord TCPIPMessage = new ICEManComms.TCPIPMessageRecord(Data.TCPIPMessageType.SEND_USER_COMMAND, 3);

            TCPIPMessage.Data[0] = (short)Data.UserCommandType.SET_PERIPHERAL_STATE;
            TCPIPMessage.Data[1] = (short)PeripheralBox.SelectedIndex;
            // Zero switches any peripheral off, including peripheral 6, which uses 512 to switch
            // on.
            TCPIPMessage.Data[2] = 0;

            SendICEManMessage(TCPIPMessage);
        }

        /// <summary>
        /// Rebuilds the hex table from GetHexStrings. It is called from UpdateFirmwareTabPage once
        /// after each file open.
        /// </summary>
        private void UpdateHexListView()
        {
            string[] Lines = new string[18];

            HexListView.BeginUpdate();
            HexListView.Items.Clear();
            // Fixed table of 2816 rows. Each one is built from GetHexStrings and inserted at its
            // own position, and BeginUpdate and EndUpdate keep the list from redrawing for every
            // row.
            for(short Index = 0; Index < 2816; Index++)
            {
                Lines = GetHexStrings(Index);
                // The string array supplies the item text and its subitems, and the second
                // argument is the item's image index.
                ListViewItem NewItem = new ListViewItem(Lines, Index);
                NewItem.ForeColor = Color.Black;
                // The list was just cleared, so inserting at Index adds the rows in ascending
                // order.
                HexListView.Items.Insert(Index, NewItem);
            }

            // Trims any rows past the fixed count so the view holds exactly 2816 items.
            while(HexListView.Items.Count > 2816)
            {
                HexListView.Items.RemoveAt(2816);
            }

            HexListView.EndUpdate();
        }
        /// <summary>
        /// Lets the user pick a .m00 file and hands its path to ReadMotorolaHexFile.
        /// </summary>
        private void Open_Click(object sender, System.EventArgs e)
        {
            string Filepath, Directory;
            //  Create file name
            OpenFileDialog openFileDialog = new OpenFileDialog();
            Filepath = System.Windows.Forms.Application.ExecutablePath;
            int Index = Filepath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            Directory = Filepath.Remove(Index) + "\\Support\\"; 
            // The dialog always starts in this fixed folder.
            openFileDialog.InitialDirectory = @"c:\EEPROM";
            openFileDialog.Filter = "Hex files (*.m00)|*.m00";
            openFileDialog.FilterIndex = 1;
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            openFileDialog.RestoreDirectory = true;

            // If the dialog is cancelled, nothing is read and the hex view stays as it is.
            if(openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Set before the file is read so the hex view is refreshed once the load finishes.
                UpdateHexView = true;
                string Filename = openFileDialog.FileName;
                ReadMotorolaHexFile(Filename);
            }
        }
        /// <summary>
        /// Starts writing the loaded image when any one of the drive, battery or charger sources
        /// reports FIRMWARE_UPDATE mode.
        /// </summary>
        private void Upload_Click(object sender, System.EventArgs e)
        {
            //  For firmware updates the data source must be in FIRMWARE_UPDATE mode
            if( (driveData.ProgramMode == Data.DriveSystemStatus.FIRMWARE_UPDATE) ||
                (batteryData.ProgramMode == Data.PackMasterStatus.FIRMWARE_UPDATE) ||
                (chargerData.ProgramMode == Data.ChargerStatus.FIRMWARE_UPDATE))
            {
                // The upload starts from address 0. The flag marks the transfer as active while
                // WriteEEPROMData proceeds.
                firmwareData.UploadInProgress = true;
                firmwareData.WriteAddress = 0;              //  Initial Address
                // WriteEEPROMData starts the transfer, and the progress and status it sets show up
                // on the next firmware tab refresh.
                firmwareData.WriteEEPROMData();
            }
            else
            {
                // The status text reaches the screen through UpdateFirmwareTabPage on the next
                // tick.
                firmwareData.StatusText = "Invalid Mode";
            }
        }
        /// <summary>
        /// Starts reading the EEPROM back for comparison, with the same mode check as Upload_Click.
        /// </summary>
        private void Verify_Click(object sender, System.EventArgs e)
        {
            //  For firmware updates the data source must be in FIRMWARE_UPDATE mode
            if( (driveData.ProgramMode == Data.DriveSystemStatus.FIRMWARE_UPDATE) ||
                (batteryData.ProgramMode == Data.PackMasterStatus.FIRMWARE_UPDATE) ||
                (chargerData.ProgramMode == Data.ChargerStatus.FIRMWARE_UPDATE))
            {
                firmwareData.StatusText = "Begin Verify";
                // The verify starts reading back from address 0.
                firmwareData.ReadAddress = 0;               //  Initial Address
                // RequestEEPROMData starts the read-back from ReadAddress.
                firmwareData.RequestEEPROMData();
            }
            else
            {
                firmwareData.StatusText = "Invalid Mode";
            }
        }

        /// <summary>
        /// Sends a two-word user command whose second word is always 0. It is used for the EEPROM
        /// start and finish commands and for sampling and recording offsets.
        /// </summary>
        private void SendUpdateCommand(Data.UserCommandType Command)
        {
            ICEManComms.TCPIPMessageRecord TCPIPMessage = new ICEManComms.TCPIPMessageRecord(Data.TCPIPMessageType.SEND_USER_COMMAND, 2);
            TCPIPMessage.Data[0] = (short)Command;
            TCPIPMessage.Data[1] = 0;
            SendICEManMessage(TCPIPMessage);
        }
        /// <summary>
        /// Stores the board's estimate for the selected cell as the low point of the two-point fit
        /// that CalculateButton_Click uses.
        /// </summary>
        private void MeasureLow_Click(object sender, System.EventArgs e)
        {
            // The list position is used as the cell number, so the list order has to match the
            // board's cell numbering.
            ushort CellNumber = (ushort)CellSelect.SelectedIndex;

            // SelectedBMSIndex is 1-based and is kept within 1 to NumberBMSBoards, so subtracting
            // 1 gives the 0-based board number.
            LowEstimate = GetCellVoltage((ushort)(SelectedBMSIndex-1),CellNumber);
            // Four decimals match the meter entry boxes, for example 2.95 is shown as "2.9500".
            BMSLow.Text = LowEstimate.ToString("0.0000");

        }
        /// <summary>
        /// Same as MeasureLow_Click, but it stores the high point of the fit in HighEstimate.
        /// </summary>
        private void MeasureHigh_Click(object sender, System.EventArgs e)
        {
            ushort CellNumber = (ushort)CellSelect.SelectedIndex;

            HighEstimate = GetCellVoltage((ushort)(SelectedBMSIndex-1),CellNumber);
            BMSHigh.Text = HighEstimate.ToString("0.0000");
        }
        private void CellSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Changing cell marks both meter entries red so the old references are not taken as
            // readings for the new cell.
            DMMLow.ForeColor = Color.Red;
            DMMHigh.ForeColor = Color.Red;
        }
        private void DMMLow_Enter(object sender, System.EventArgs e)
        {
            // Red means the value has not yet been confirmed. Leaving the box parses the text and
            // turns it blue only on success.
            DMMLow.ForeColor = Color.Red;
            // Places the caret at the start with nothing selected.
            DMMLow.Select(0,0);

        }
        private void DMMHigh_Enter(object sender, System.EventArgs e)
        {
            DMMHigh.ForeColor = Color.Red;
            // Same as DMMLow_Enter: mark unconfirmed and clear the selection.
            DMMHigh.Select(0,0);
        }
        /// <summary>
        /// Confirms the low meter reading when focus leaves the box. LowReference is the value
        /// CalculateButton_Click uses.
        /// </summary>
        private void DMMLow_Leave(object sender, System.EventArgs e)
        {
            bool ValidValue = true;
            double DVM;
            try
            {
                DVM = Convert.ToDouble(DMMLow.Text);
            }
            catch
            {
                ValidValue = false;
                // On text that will not parse, the previous reference is kept and written back to
                // the box. The colour stays red, so blue always marks a value that was actually
                // accepted.
                DVM = LowReference;        //  Previous value
            }
            if(ValidValue)    DMMLow.ForeColor = Color.Blue;
            // The box is rewritten either way, so "3.2" becomes "3.2000", and bad text is replaced
            // by the last accepted value.
            LowReference = DVM;
            DMMLow.Text = LowReference.ToString("0.0000");
        }
        /// <summary>
        /// Confirms the high meter reading into HighReference, mirroring DMMLow_Leave.
        /// </summary>
        private void DMMHigh_Leave(object sender, System.EventArgs e)
        {
            bool ValidValue = true;
            double DVM;
            try
            {
                DVM = Convert.ToDouble(DMMHigh.Text);
            }
            catch
            {
                // On bad input the previous high reference is restored, and the red colour marks
                // it as not accepted.
                ValidValue = false;
                DVM = HighReference;        //  Previous value
            }
            if(ValidValue)    DMMHigh.ForeColor = Color.Blue;
            HighReference = DVM;
            DMMHigh.Text = HighReference.ToString("0.0000");
        }
        /// <summary>
        /// Computes a new gain and bias for the selected cell from the two measured pairs and
        /// writes them into that cell's controls only.
        /// </summary>
        private void CalculateButton_Click(object sender, System.EventArgs e)
        {
            double CalGain;
            double CalOffset;
            //  This returns the calibration gain and offset from the UI
            GetCellBiasGain(CellSelect.SelectedIndex,out CalGain, out CalOffset);

            //  Actual cell calibration calculations
            double Slope, Intercept;
            // Two-point fit of the meter readings against the board's own estimates, e.g. meter
            // 3.000/4.000 V against board 2.950/3.940 V gives a slope of 1.0101. If both estimates
            // are equal the divisor is zero: the boxes show the infinite or NaN result and the
            // cell keeps its gain and bias.
            Slope = (HighReference - LowReference)/(HighEstimate - LowEstimate);
            // The intercept is taken through the high point, so the fitted line passes exactly
            // through the high reading pair.
            Intercept = HighReference - (Slope*HighEstimate);
            // In the example, 4.000 − 1.0101 × 3.940 gives 0.0202 V, which becomes 20.2 mV here.
            Intercept *= 1000;      //  Convert to mV
            // Gain and Offset show the raw fit, before it is combined with the cell's existing
            // calibration.
            Gain.Text = Slope.ToString("0.0000");
            Offset.Text = Intercept.ToString("0.0000");

            //  Calibration values V(actual) = V(old)*Gain(New) + Offset(new)
            Intercept += Slope*CalOffset;
            // The intercept must take the slope before the slope is scaled by the old gain.
            // Continuing the example with a current gain of 1.22 and a bias of 5 mV: 20.2 + 1.0101
            // × 5 gives 25.3 mV, and 1.0101 × 1.22 gives a gain of 1.2323.
            Slope *= CalGain;
            //  A result the cell's boxes cannot hold (gain 0 to 32000, bias -1000 to 1000 mV, or no
            //  number at all) leaves the cell as it was
            if(!(Slope >= 0 && Slope <= 32000 && Math.Abs(Intercept) <= 1000))    return;

            //  This updates the UI with new calibration gain and offset 
            UpdateCellBiasGain(CellSelect.SelectedIndex,Slope,Intercept);
        }
        /// <summary>
        /// Reads the cell's current gain and bias from its controls rather than from BMSBoard, so
        /// unsent edits in those boxes are used in the fit.
        /// </summary>
        private void GetCellBiasGain(int CellNumber, out double Gain, out double Offset)
        {
            // Defaults that are used only when the cell index is outside 0 to 4, so a value for a
            // sixth cell reads as gain 1.22 with no offset.
            Gain = 1.22;
            Offset = 0;
            switch(CellNumber)
            {
                case 0:
                    Gain = (double)CellOneGain.Value;
                    Offset = (double)CellOneBias.Value;
                    break;
                case 1:
                    Gain = (double)CellTwoGain.Value;
                    Offset = (double)CellTwoBias.Value;
                    break;
                case 2:
                    Gain = (double)CellThreeGain.Value;
                    Offset = (double)CellThreeBias.Value;
                    break;
                case 3:
                    Gain = (double)CellFourGain.Value;
                    Offset = (double)CellFourBias.Value;
                    break;
                case 4:
                    Gain = (double)CellFiveGain.Value;
                    Offset = (double)CellFiveBias.Value;
                    break;
            }
            return;
        }
        /// <summary>
        /// Writes only to the cell controls. The board gets the values when UpdateBMSGainData_Click
        /// sends the whole record.
        /// </summary>
        private void UpdateCellBiasGain(int CellNumber, double Slope, double Intercept)
        {
            // Only cells 0 to 4 are written, so any other index leaves the UI unchanged. The
            // decimal casts go into numeric controls, which reject values outside their Minimum
            // and Maximum.
            switch(CellNumber)
            {
                case 0:
                    CellOneGain.Value = (decimal)Slope;
                    CellOneBias.Value = (decimal)Intercept;
                   break;
                case 1:
                    CellTwoGain.Value = (decimal)Slope;
                    CellTwoBias.Value = (decimal)Intercept;
                    break;
                case 2:
                    CellThreeGain.Value = (decimal)Slope;
                    CellThreeBias.Value = (decimal)Intercept;
                    break;
                case 3:
                    CellFourGain.Value = (decimal)Slope;
                    CellFourBias.Value = (decimal)Intercept;
                    break;
                case 4:
                    CellFiveGain.Value = (decimal)Slope;
                    CellFiveBias.Value = (decimal)Intercept;
                    break;
            }
            return;
        }
        /// <summary>
        /// Copies the four ID words and the cell count from their controls into BMSBoard and sends
        /// them.
        /// </summary>
        private void Configure_Click(object sender, System.EventArgs e)
        {
            // Casting the decimal control values to ushort drops any fraction.
            BMSBoard.UniqueID1 = (ushort)UniqueID1.Value;
            BMSBoard.UniqueID2 = (ushort)UniqueID2.Value;
            BMSBoard.UniqueID3 = (ushort)UniqueID3.Value;
            BMSBoard.UniqueID4 = (ushort)UniqueID4.Value;
            BMSBoard.NumberCells = (ushort)NumberCells.Value;

            SendConfigurationMessage();
        }
        /// <summary>
        /// Sends the BMSBoard record's address, cell count and IDs as a six-word SET_BMS_UNIQUE_ID
        /// message.
        /// </summary>
        private void SendConfigurationMessage()
        {
            ICEManComms.TCPIPMessageRecord TCPIPMessage = new ICEManComms.TCPIPMessageRecord(Data.TCPIPMessageType.SET_BMS_UNIQUE_ID, 6);
            // Field order is address, cell count, then the four ID words. Unsigned values above
            // 32767 are sent with the same bits as negative shorts.
            TCPIPMessage.Data[0] = (short)BMSBoard.AddressID;
            TCPIPMessage.Data[1] = (short)BMSBoard.NumberCells;
            TCPIPMessage.Data[2] = (short)BMSBoard.UniqueID1;
            TCPIPMessage.Data[3] = (short)BMSBoard.UniqueID2;
            TCPIPMessage.Data[4] = (short)BMSBoard.UniqueID3;
            TCPIPMessage.Data[5] = (short)BMSBoard.UniqueID4;
            
            SendICEManMessage(TCPIPMessage);
        }
        /// <summary>
        /// Asks the board to change its address. It sends the board index, the address held in the
        /// record and the new address from the control.
        /// </summary>
        private void SetAddress_Click(object sender, System.EventArgs e)
        {
            // The record itself is not changed here. The old address stays in BMSBoard until the
            // board record is read again.
            ushort OldID = BMSBoard.AddressID;
            ushort NewID = (ushort)BMSBoardAddress.Value;

            ICEManComms.TCPIPMessageRecord TCPIPMessage = new ICEManComms.TCPIPMessageRecord(Data.TCPIPMessageType.SET_BMS_ADDRESS_ID, 3);
            // The displayed board index is 1-based and the message takes it 0-based.
            TCPIPMessage.Data[0] = (short)(SelectedBMSIndex-1);
            TCPIPMessage.Data[1] = (short)OldID;
            TCPIPMessage.Data[2] = (short)NewID;
            SendICEManMessage(TCPIPMessage);
        }

        /// <summary>
        /// Sends the pump threshold for the current board, scaled to counts of 0.0001.
        /// </summary>
        private void SetBMSThresholds_Click(object sender, System.EventArgs e)
        {
            //  Add half a count so the scaled threshold rounds to the nearest count
            ushort PumpON = (ushort)((BMSPumpThreshold.Value + (decimal).00005)*10000);

            //  Send the ID and the pump threshold
            ICEManComms.TCPIPMessageRecord TCPIPMessage = new ICEManComms.TCPIPMessageRecord(Data.TCPIPMessageType.SET_BMS_THRESHOLDS, 2);
            TCPIPMessage.Data[0] = (short)BMSBoard.AddressID;
            // The scaled threshold travels as a short, so values above 32767 counts (a threshold
            // above about 3.2767) arrive negative.
            TCPIPMessage.Data[1] = (short)PumpON;

            SendICEManMessage(TCPIPMessage);
        }

        /// <summary>
        /// Moves to the previous BMS board. The next BMS page refresh then redraws the page because
        /// BMSIndexChanged is set.
        /// </summary>
        private void PreviousBoard_Click(object sender, System.EventArgs e)
        {
            if(SelectedBMSIndex > 1)
            {
                SelectedBMSIndex--;
                // The index is clamped to the range 1 to NumberBMSBoards. The flag signals that
                // the board shown has changed.
                BMSIndexChanged = true;
                BMSBoardIndex.Text = SelectedBMSIndex.ToString();
            }
        }
        /// <summary>
        /// Moves to the next board. NumberBMSBoards is updated from GetBMSBoardRecord on each BMS
        /// refresh.
        /// </summary>
        private void NextBoard_Click(object sender, System.EventArgs e)
        {
            if(SelectedBMSIndex < NumberBMSBoards)
            {
                SelectedBMSIndex++;
                BMSIndexChanged = true;
                BMSBoardIndex.Text = SelectedBMSIndex.ToString();
            }
        }

        /// <summary>
        /// Requests the four calibration data sets, then starts the periodic refresh.
        /// </summary>
        private void Calibration_Load(object sender, System.EventArgs e)
        {
            //  Ask the board for everything the tabs show
            SendRequestCommand(ICEManComms.RequestDataType.PACKMASTER_CALIBRATION_DATA, Data.BMSDataType.NONE);
            // Only the BMS request names a data type, here its bias and gain data. The other
            // requests pass NONE.
            SendRequestCommand(ICEManComms.RequestDataType.BMS_SYSTEM_DATA, Data.BMSDataType.BIAS_GAIN_DATA);
            SendRequestCommand(ICEManComms.RequestDataType.DRIVE_CALIBRATION_DATA, Data.BMSDataType.NONE);
            SendRequestCommand(ICEManComms.RequestDataType.CHARGER_CALIBRATION_DATA, Data.BMSDataType.NONE);

            System.Threading.TimerCallback timerDelegate = new System.Threading.TimerCallback(UpdateTimer_Elapsed);
            // The first tick comes 500 ms after load, and then one every 500 ms. The timer is kept
            // in UpdateTimer so Cancel_Click and Dispose can stop it.
            UpdateTimer = new System.Threading.Timer(timerDelegate, null, 500, 500);
            LoadComplete = true;
        }
        /// <summary>
        /// Sends a two-word REQUEST_INFORMATION message: the request type, then the BMS data type.
        /// </summary>
        private void SendRequestCommand(ICEManComms.RequestDataType Request, Data.BMSDataType DataType)
        {
            ICEManComms.TCPIPMessageRecord TCPIPMessage = new ICEManComms.TCPIPMessageRecord(Data.TCPIPMessageType.REQUEST_INFORMATION, 2);
            TCPIPMessage.Data[0] = (short)Request;
            TCPIPMessage.Data[1] = (short)DataType;
            SendICEManMessage(TCPIPMessage);
        }
        /// <summary>
        /// The timer's callback. It also runs again on the form's thread when it posts itself back
        /// through BeginInvoke.
        /// </summary>
        private void UpdateTimer_Elapsed(object sender)
        {
            //  The timer runs on a pool thread: update the controls on the form's own thread
            if(IsHandleCreated == false)    return;
            // BeginInvoke queues this same method with the same state and returns at once. The
            // queued call runs on the form's thread, where InvokeRequired is false, and goes on to
            // the refresh.
            if(InvokeRequired)
            {
                BeginInvoke(new System.Threading.TimerCallback(UpdateTimer_Elapsed), sender);
                return;
            }

            //  The board stays in firmware update mode while the Firmware tab is shown
            if(CurrentTabIndex != CalibrationTab.SelectedIndex)
            {
                CurrentTabIndex = (ushort)CalibrationTab.SelectedIndex;
                // Firmware mode follows the selected page itself, not the index. Mode changes are
                // checked only when the selected index changes, and on any such change
                // SetFirmwareMode is called.
                SetFirmwareMode(CalibrationTab.SelectedTab == FirmwareTapPage);
            }

            //  Refresh the tab shown; each page writes only the records that changed
            switch(CurrentTabIndex)
            {
                // The cases map tab indexes to pages by their position in CalibrationTab. An index
                // above 4 refreshes nothing.
                case 0:     UpdatePackMasterTabPage();          break;
                case 1:     UpdateBMSCalibrationTabPage();      break;
                case 2:     UpdateDriveCalibrationTabPage();    break;
                case 3:     UpdateChargerCalibrationTabPage();  break;
                case 4:     UpdateFirmwareTabPage();            break;
            }
        }
        /// <summary>
        /// Tracks the mode last sent in FirmwareMode. Leaving the Firmware tab for tab 2 sends
        /// FINISH_EEPROM_UPDATE once, while switching between tabs 0 and 2 sends nothing.
        /// </summary>
        private void SetFirmwareMode(bool Enter)
        {
            //  Only a change of mode is sent to the board
            if(Enter == FirmwareMode)   return;

            FirmwareMode = Enter;
            if(FirmwareMode)    SendUpdateCommand(Data.UserCommandType.START_EEPROM_UPDATE);
            else                SendUpdateCommand(Data.UserCommandType.FINISH_EEPROM_UPDATE);
        }
        /// <summary>
        /// Refreshes the pack master page when GetPackMasterGainData reports success.
        /// PackMasterCalibration is replaced even when it does not.
        /// </summary>
        private void UpdatePackMasterTabPage()
        {
            bool Result;
            PackMasterCalibration = GetPackMasterGainData(out Result);
            if (Result)
            {
                PM_ChargeCurrentOffset.Text = PackMasterCalibration.ChargeCurrentOffset.ToString("0");
                PM_LVPackCurrentOffset.Text = PackMasterCalibration.LVPackCurrentOffset.ToString("0");
                PM_HVLinkCurrentOffset.Text = PackMasterCalibration.HVLinkCurrentOffset.ToString("0");
                // This box shows the record's HVPackVoltageOffset field.
                PM_HVLinkVoltageOffset.Text = PackMasterCalibration.HVPackVoltageOffset.ToString("0");
                PM_HVPackCurrentOffset.Text = PackMasterCalibration.HVPackCurrentOffset.ToString("0");
                PM_ChargeVoltageOffset.Text = PackMasterCalibration.ChargeVoltageOffset.ToString("0");
                PM_FaultMonitorOffset.Text = PackMasterCalibration.FaultMonitorOffset.ToString("0");
                // The temperature offset is the only pack master offset in an editable control,
                // and it is the only offset written back by UpdatePackMasterGains_Click.
                PM_TemperatureOffset.Value = PackMasterCalibration.IntTempSensorOffset;

                PM_ChargeCurrentGain.Value = Convert.ToDecimal(PackMasterCalibration.ChargeCurrentGain);
                PM_LVPackCurrentGain.Value = Convert.ToDecimal(PackMasterCalibration.LVPackCurrentGain);
                PM_HVLinkCurrentGain.Value = Convert.ToDecimal(PackMasterCalibration.HVLinkCurrentGain);
                PM_HVLinkVoltageGain.Value = Convert.ToDecimal(PackMasterCalibration.HVLinkVoltageGain);
                PM_HVPackCurrentGain.Value = Convert.ToDecimal(PackMasterCalibration.HVPackCurrentGain);
                PM_ChargeVoltageGain.Value = Convert.ToDecimal(PackMasterCalibration.ChargeVoltageGain);
                PM_FaultMonitorGain.Value = Convert.ToDecimal(PackMasterCalibration.FaultMonitorGain);
                PM_TemperatureGain.Value = Convert.ToDecimal(PackMasterCalibration.IntTempSensorGain);
            }
        }
        /// <summary>
        /// Copies the eight gains and the temperature offset into PackMasterCalibration and applies
        /// the record. The offsets shown as text keep the values read last.
        /// </summary>
        private void UpdatePackMasterGains_Click(object sender, System.EventArgs e)
        {
            PackMasterCalibration.ChargeCurrentGain = (float)PM_ChargeCurrentGain.Value;
            PackMasterCalibration.LVPackCurrentGain = (float)PM_LVPackCurrentGain.Value;
            PackMasterCalibration.HVLinkCurrentGain = (float)PM_HVLinkCurrentGain.Value;
            PackMasterCalibration.HVLinkVoltageGain = (float)PM_HVLinkVoltageGain.Value;
            PackMasterCalibration.HVPackCurrentGain = (float)PM_HVPackCurrentGain.Value;
            PackMasterCalibration.ChargeVoltageGain = (float)PM_ChargeVoltageGain.Value;
            PackMasterCalibration.FaultMonitorGain = (float)PM_FaultMonitorGain.Value;
            PackMasterCalibration.IntTempSensorGain = (float)PM_TemperatureGain.Value;
            PackMasterCalibration.IntTempSensorOffset = (int)PM_TemperatureOffset.Value;

            ApplyPackMasterGainData(PackMasterCalibration);
        }
        /// <summary>
        /// Asks the pack master to sample its ADC offsets. The new values appear on the page after
        /// a later successful read.
        /// </summary>
        private void MeasurePackMasterOffsets_Click(object sender, System.EventArgs e)
        {
            SendUpdateCommand(Data.UserCommandType.SAMPLE_ADC_OFFSETS);
        }
        /// <summary>
        /// Sends RECORD_ADC_OFFSETS, the same command the drive and charger save buttons send.
        /// </summary>
        private void SavePackMasterGains_Click(object sender, System.EventArgs e)
        {
            SendUpdateCommand(Data.UserCommandType.RECORD_ADC_OFFSETS);
        }
        /// <summary>
        /// Refreshes the BMS page for the board at SelectedBMSIndex. The controls are listed in
        /// cell and sensor order, so each array index lines up with BMSBoard.Cell and
        /// BMSBoard.Sensor.
        /// </summary>
        private void UpdateBMSCalibrationTabPage()
        {
            bool Result;
            NumericUpDown[] CellGains = { CellOneGain, CellTwoGain, CellThreeGain, CellFourGain, CellFiveGain, CellSixGain, CellSevenGain, CellEightGain };
            NumericUpDown[] CellBiases = { CellOneBias, CellTwoBias, CellThreeBias, CellFourBias, CellFiveBias, CellSixBias, CellSevenBias, CellEightBias };
            NumericUpDown[] SensorGains = { SensorOneGain, SensorTwoGain, SensorThreeGain, SensorFourGain };
            NumericUpDown[] SensorBiases = { SensorOneBias, SensorTwoBias, SensorThreeBias, SensorFourBias };

            // NumberBMSBoards is updated here on every call, and NextBoard_Click clamps against
            // it.
            BMSBoard = GetBMSBoardRecord(SelectedBMSIndex, out NumberBMSBoards, out Result);
            // A board change also forces a redraw, so the controls show the new record even if
            // this read reports no change.
            if (Result || BMSIndexChanged)
            {
                BMSIndexChanged = false;
                //  Cell gain words count in units of 0.0001
                for(int Index = 0; Index < CellGains.Length; Index++)
                {
                    // The gain word is divided by 10000 for display, for example 12200 is shown as
                    // 1.2200.
                    CellGains[Index].Value = (decimal)BMSBoard.Cell[Index].Gain / 10000;
                    CellBiases[Index].Value = BMSBoard.Cell[Index].Bias;
                }
                for(int Index = 0; Index < SensorGains.Length; Index++)
                {
                    SensorGains[Index].Value = BMSBoard.Sensor[Index].SensorGain;
                    SensorBiases[Index].Value = BMSBoard.Sensor[Index].SensorBias;
                }
                UniqueID1.Value = BMSBoard.UniqueID1;
                UniqueID2.Value = BMSBoard.UniqueID2;
                UniqueID3.Value = BMSBoard.UniqueID3;
                UniqueID4.Value = BMSBoard.UniqueID4;
                NumberCells.Value = BMSBoard.NumberCells;
                BMSBoardAddress.Value = BMSBoard.AddressID;
                BMSBoardIndex.Text = SelectedBMSIndex.ToString();

                // AckBMSBoardSettings is called only after the controls have been filled.
                AckBMSBoardSettings();
            }
        }
        /// <summary>
        /// Copies all eight cells and four sensors from the controls into BMSBoard and sends the
        /// record with UpdateBMSBiasGain.
        /// </summary>
        private void UpdateBMSGainData_Click(object sender, System.EventArgs e)
        {
            NumericUpDown[] CellGains = { CellOneGain, CellTwoGain, CellThreeGain, CellFourGain, CellFiveGain, CellSixGain, CellSevenGain, CellEightGain };
            NumericUpDown[] CellBiases = { CellOneBias, CellTwoBias, CellThreeBias, CellFourBias, CellFiveBias, CellSixBias, CellSevenBias, CellEightBias };
            NumericUpDown[] SensorGains = { SensorOneGain, SensorTwoGain, SensorThreeGain, SensorFourGain };
            NumericUpDown[] SensorBiases = { SensorOneBias, SensorTwoBias, SensorThreeBias, SensorFourBias };

            //  Back to gain words, rounded so a gain shown and sent back keeps its word
            for(int Index = 0; Index < CellGains.Length; Index++)
            {
                // For example, a displayed 1.2323 becomes the gain word 12323.
                BMSBoard.Cell[Index].Gain = (double)Math.Round(CellGains[Index].Value * 10000);
                // Math.Round on a decimal rounds halves to even, so a bias of −12.5 is sent as
                // −12.
                BMSBoard.Cell[Index].Bias = (short)Math.Round(CellBiases[Index].Value);
            }
            for(int Index = 0; Index < SensorGains.Length; Index++)
            {
                // Sensor values are cast without rounding, so any fraction is dropped.
                BMSBoard.Sensor[Index].SensorGain = (ushort)SensorGains[Index].Value;
                BMSBoard.Sensor[Index].SensorBias = (ushort)SensorBiases[Index].Value;
            }

            UpdateBMSBiasGain(BMSBoard, SelectedBMSIndex, true);
        }
        /// <summary>
        /// Copies the editable drive gains and offsets into DriveCalibration and applies the
        /// record. The measured leg, aux and DC bus offsets are left as last read.
        /// </summary>
        private void UpdateDriveGains_Click(object sender, System.EventArgs e)
        {
            DriveCalibration.KTY1TempGain = (float)KTYOneGain.Value;
            DriveCalibration.KTY2TempGain = (float)KTYTwoGain.Value;
            DriveCalibration.KTY1TempOffset = (float)KTYOneOffset.Value;
            DriveCalibration.KTY2TempOffset = (float)KTYTwoOffset.Value;
            DriveCalibration.BrakePressureOffset = (int)BrakePressureOffset.Value;
            DriveCalibration.ThrottleLevelOffset = (int)ThrottleLevelOffset.Value;

            DriveCalibration.Aux1CurrentGain = (float)Aux1CurrentGain.Value;
            DriveCalibration.Aux2CurrentGain = (float)Aux2CurrentGain.Value;
            DriveCalibration.Aux3CurrentGain = (float)Aux3CurrentGain.Value;
            DriveCalibration.Aux4CurrentGain = (float)Aux4CurrentGain.Value;
            DriveCalibration.LegACurrentGain = (float)LegACurrentGain.Value;
            DriveCalibration.LegBCurrentGain = (float)LegBCurrentGain.Value;
            DriveCalibration.LegCCurrentGain = (float)LegCCurrentGain.Value;
            DriveCalibration.LegAVoltageGain = (float)LegAVoltageGain.Value;
            DriveCalibration.LegBVoltageGain = (float)LegBVoltageGain.Value;
            DriveCalibration.LegCVoltageGain = (float)LegCVoltageGain.Value;
            DriveCalibration.DCBusVoltageGain = (float)DCLinkVoltageGain.Value;
            DriveCalibration.BrakePressureGain = (float)BrakePressureGain.Value;
            DriveCalibration.ThrottleLevelGain = (float)ThrottleLevelGain.Value;

            ApplyDriveCalibration(DriveCalibration);
        }
        private void MeasureDriveOffsets_Click(object sender, System.EventArgs e)
        {
            // The drive samples with SAMPLE_ACI_OFFSETS, while the pack master and charger pages
            // send SAMPLE_ADC_OFFSETS.
            SendUpdateCommand(Data.UserCommandType.SAMPLE_ACI_OFFSETS);
        }
        private void SaveDriveGains_Click(object sender, System.EventArgs e)
        {
            SendUpdateCommand(Data.UserCommandType.RECORD_ADC_OFFSETS);
        }
        /// <summary>
        /// Copies the board versions and limits into DriveConfig and applies it. FlashWriteCount
        /// keeps the value last read.
        /// </summary>
        private void SaveDriveConfiguration_Click(object sender, System.EventArgs e)
        {
            DriveConfig.DriverBoardMajor = (int)DriverVersionMajor.Value;
            DriveConfig.DriverBoardMinor = (int)DriverVersionMinor.Value;
            DriveConfig.DCLinkBoardMajor = (int)DCLinkVersionMajor.Value;
            DriveConfig.DCLinkBoardMinor = (int)DCLinkVersionMinor.Value;
            DriveConfig.InterfaceBoardMajor = (int)InterfaceVersionMajor.Value;
            DriveConfig.InterfaceBoardMinor = (int)InterfaceVersionMinor.Value;
            DriveConfig.ICEManEVBoardMajor = (int)ICEManEVVersionMajor.Value;
            DriveConfig.ICEManEVBoardMinor = (int)ICEManEVVersionMinor.Value;
            DriveConfig.IGBTCurrentLimit = (int)IGBTCurrentLimit.Value;
            DriveConfig.OverCurrentLimit = (int)OverCurrentLimit.Value;
            DriveConfig.DeratingReferenceA = (int)DeratingReferenceA.Value;
            DriveConfig.DeratingReferenceB = (int)DeratingReferenceB.Value;
            DriveConfig.DeratingReferenceC = (int)DeratingReferenceC.Value;

            ApplyDriveConfig(DriveConfig);
        }
        /// <summary>
        /// Refreshes the charger page when GetChargerCalibration reports success.
        /// ChargerCalibration is replaced on every call.
        /// </summary>
        private void UpdateChargerCalibrationTabPage()
        {
            bool Result;
            ChargerCalibration = GetChargerCalibration(out Result);
            if (Result)
            {
                UtilityCurrentOffset.Text = ChargerCalibration.UtilityCurrentOffset.ToString("0");
                UtilityVoltageOffset.Text = ChargerCalibration.UtilityVoltageOffset.ToString("0");
                DCBusVoltageOffset.Text = ChargerCalibration.DCBusVoltageOffset.ToString("0");
                ChargeCurrentOffset.Text = ChargerCalibration.ChargeCurrentOffset.ToString("0");
                ChargeVoltageOffset.Text = ChargerCalibration.ChargeVoltageOffset.ToString("0");
                // The two temperature offsets are editable and are written back by
                // UpdateChargerGains_Click. The other offsets are shown as text only.
                HeatsinkTempOffset.Value = ChargerCalibration.HeatsinkTempOffset;
                InternalTempOffset.Value = ChargerCalibration.InternalTempOffset;

                UtilityCurrentGain.Value = Convert.ToDecimal(ChargerCalibration.UtilityCurrentGain);
                UtilityVoltageGain.Value = Convert.ToDecimal(ChargerCalibration.UtilityVoltageGain);
                DCBusVoltageGain.Value = Convert.ToDecimal(ChargerCalibration.DCBusVoltageGain);
                ChargeCurrentGain.Value = Convert.ToDecimal(ChargerCalibration.ChargeCurrentGain);
                ChargeVoltageGain.Value = Convert.ToDecimal(ChargerCalibration.ChargeVoltageGain);
                HeatsinkTempGain.Value = Convert.ToDecimal(ChargerCalibration.HeatsinkTempGain);
                InternalTempGain.Value = Convert.ToDecimal(ChargerCalibration.InternalTempGain);
            }
        }
        /// <summary>
        /// Copies the charger gains and temperature offsets into ChargerCalibration and sends the
        /// record with UpdateChargerGainData.
        /// </summary>
        private void UpdateChargerGains_Click(object sender, System.EventArgs e)
        {
            ChargerCalibration.UtilityCurrentGain = (float)UtilityCurrentGain.Value;
            ChargerCalibration.UtilityVoltageGain = (float)UtilityVoltageGain.Value;
            ChargerCalibration.DCBusVoltageGain = (float)DCBusVoltageGain.Value;
            ChargerCalibration.ChargeCurrentGain = (float)ChargeCurrentGain.Value;
            ChargerCalibration.ChargeVoltageGain = (float)ChargeVoltageGain.Value;
            ChargerCalibration.HeatsinkTempGain = (float)HeatsinkTempGain.Value;
            ChargerCalibration.InternalTempGain = (float)InternalTempGain.Value;
            ChargerCalibration.HeatsinkTempOffset = (int)HeatsinkTempOffset.Value;
            ChargerCalibration.InternalTempOffset = (int)InternalTempOffset.Value;

            UpdateChargerGainData(ChargerCalibration);
        }
        private void MeasureChargerOffsets_Click(object sender, System.EventArgs e)
        {
            SendUpdateCommand(Data.UserCommandType.SAMPLE_ADC_OFFSETS);
        }
        private void SaveChargerGains_Click(object sender, System.EventArgs e)
        {
            SendUpdateCommand(Data.UserCommandType.RECORD_ADC_OFFSETS);
        }
        /// <summary>
        /// Mirrors the firmware transfer state onto the page on each tick while tab 4 is selected.
        /// </summary>
        private void UpdateFirmwareTabPage()
        {
            Status.Text = firmwareData.StatusText;
            // TaskProgress is cast to int before it is shown.
            Progress.Value = (int)firmwareData.TaskProgress;
            WriteEnable.Text = firmwareData.WriteEnableBit.ToString();
            BlockProtect.Text = firmwareData.BlockProtectBits.ToString();
            WriteProtectEnable.Text = firmwareData.WriteProtectBit.ToString();

            if(UpdateHexView)
            {
                // The flag is cleared before the rebuild, so the table is rebuilt once per file
                // opened and not on every tick.
                UpdateHexView = false;
                UpdateHexListView();
            }
        }
        /// <summary>
        /// Stops the refresh timer, leaves firmware mode if the form put the board into it, and
        /// closes the form.
        /// </summary>
        private void Cancel_Click(object sender, System.EventArgs e)
        {
            if(UpdateTimer != null)
            {
                UpdateTimer.Dispose();
            }
            // This sends FINISH_EEPROM_UPDATE only if START_EEPROM_UPDATE was the last mode
            // command sent.
            SetFirmwareMode(false);
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            //  The timer stops however the form was closed, not only by Cancel
            if(disposing && UpdateTimer != null)    UpdateTimer.Dispose();
            // disposing is true only for an explicit Dispose call, so the timer is stopped there
            // and the base class releases the rest.
            base.Dispose(disposing);
        }
	}
}
