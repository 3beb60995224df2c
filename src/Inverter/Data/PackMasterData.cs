/*
 * Holds the latest PackMaster and BMS board readings and settings. It parses incoming
 * TCPIPMessageRecord word arrays into scaled fields, and it builds outgoing settings, calibration
 * and bias/gain messages that leave through a delegate bound to the ICEMan interface. Received
 * data comes in through the Update methods, which fill the shared fields and the 20-entry
 * BMSBoardData array. Dialogs read it back through the Get methods, which also clear the matching
 * Updated flag so each change is reported once. Apply methods store edited values and then send
 * them, so InitialiseBatteryData must run first to bind the delegate. A session log file is
 * created with a tab-separated header, and each SaveBatteryData call appends one line of board,
 * cell and sensor readings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;

using Inverter;
using Inverter.ICEManComms;

namespace Inverter.Data
{
    /// <summary>
    /// Every Send and Apply method goes through the SendICEManMessage delegate, which is only set
    /// by InitialiseBatteryData, so that call must come before any of them.
    /// </summary>
    internal class PackMasterData
    {
        // Controls PackMaster Settings Dialog
        public bool PackMasterSettingsUpdated;
        /// <summary>
        /// This class only clears a Request flag, when the matching reply is parsed. The same parse
        /// sets the Updated flag, which the Get or Ack method later reads and clears.
        /// </summary>
        public bool RequestPackMasterSettings;
        // Controls PackMaster Gains Dialog
        public bool PackMasterGainsUpdated;
        public bool RequestPackMasterGains;
        // Controls BMSSettings Dialog
        public bool BMSSettingsUpdated;
        public bool RequestBMSSettings;

        // File in which to save battery pack voltages and sensors
        public string BatteryLogFile;

        // Task Polling data   
        public ushort NumberBoards;
        /// <summary>
        /// Taken from word 0 of the status message.
        /// </summary>
        public PackMasterStatus ProgramMode;
        /// <summary>
        /// Taken from word 2 of the status message; word 1 is not read.
        /// </summary>
        public PMChargerStatus ChargerMode;
        public ushort RequestIndex;
        public ushort BMSListIndex;
        /// <summary>
        /// Address and 1-based cell position of the lowest cell voltage across all boards, as found
        /// by UpdateCellStatus.
        /// </summary>
        public ushort MinAddressID;
        public ushort MinCellNumber;
        /// <summary>
        /// Sum of the boards' PackVoltage values in volts, rebuilt from zero on each
        /// UpdateCellStatus call.
        /// </summary>
        public double TotalVoltage;
        public double MinCellVoltage;
        public double MaxCellVoltage;
        public double DrivePower;
        /// <summary>
        /// Monitor inputs are received in thousandths and FaultMonitor in tenths; see
        /// UpdatePackMasterStatus.
        /// </summary>
        public double A1Monitor;
        public double A2Monitor;
        public double KSIMonitor;
        public double WakeMonitor;
        public double FaultMonitor;
        public double InternalTemp;
        public double ChargeCurrent;
        public double ChargeVoltage;
        public double LVPackCurrent;
        public double HVLinkCurrent;
        public double HVLinkVoltage;
        public double HVPackCurrent;
        /// <summary>
        /// Each amp-hour meter is built from two 16-bit words and divided by 3,600,000.
        /// </summary>
        public double LVAmpHourMeter;
        public double HVAmpHourMeter;

        // List start-up messages so they can be saved to a file later
        public ArrayList ExportHistory;
        // Power export units (kW or Watts)
        public ExportPowerUnits PowerUnits;

        // Large objects
        public BMSBoardRecord[] BMSBoardData = new BMSBoardRecord[20];
        /// <summary>
        /// ApplyPackMasterSettings replaces this as a whole, and UpdatePackMasterSettings writes it
        /// field by field.
        /// </summary>
        public PMSettingsRecord PackMasterSettings = new PMSettingsRecord(true);
        /// <summary>
        /// Both ApplyPackMasterGainData and UpdatePackMasterGainData write this field by field;
        /// most offsets are only ever set from received messages.
        /// </summary>
        public PMGainDataRecord PackMasterCalibration = new PMGainDataRecord(true);

        // Function calls into Main form
        private DelegateSendICEManMessage SendICEManMessage;

        /********************************************************************************
        InitialiseBatteryData
        *********************************************************************************/
        public void InitialiseBatteryData(object ICEManHandleObject)
        {
            ICEManInterface ICEMan;

            // The cast throws InvalidCastException if the handle is not an ICEManInterface, and it
            // does so before any field is reset.
            ICEMan = (ICEManInterface)ICEManHandleObject;
            // Function call into packet handling DLL
            SendICEManMessage = new DelegateSendICEManMessage(ICEMan.SendICEManMessage);

            PackMasterGainsUpdated = false;
            RequestPackMasterGains = false;
            BMSSettingsUpdated = false;
            RequestBMSSettings = false;
            ChargerMode = PMChargerStatus.CHARGER_OFF;
            A1Monitor = 0.0;
            A2Monitor = 0.0;
            KSIMonitor = 0.0;
            WakeMonitor = 0.0;
            FaultMonitor = 0.0;
            DrivePower = 0.0;
            ChargeCurrent = 0.0;
            ChargeVoltage = 0.0;
            LVPackCurrent = 0.0;
            HVLinkCurrent = 0.0;
            HVLinkVoltage = 0.0;
            HVPackCurrent = 0.0;
            LVAmpHourMeter = 0.0;
            HVAmpHourMeter = 0.0;
            NumberBoards = 0;
            BMSListIndex = 0;
            RequestIndex = 0;
            MinAddressID = 0;
            MinCellNumber = 0;
            TotalVoltage = 0.0;
            MinCellVoltage = 0.0;
            MaxCellVoltage = 0.0;

            PowerUnits = ExportPowerUnits.POWER_UNITS_WATTS;
            // This sets the initial capacity only: 100 * 10 = 1000 entries fit before the list
            // grows.
            this.ExportHistory = new ArrayList(100 * 10);

            for (ushort Count = 0; Count < BMSBoardData.Length; Count++)
            {
                // Each board record is built with its array position, replacing any records from
                // an earlier call.
                BMSBoardData[Count] = new BMSBoardRecord(Count);
            }
        }

        /********************************************************************************
        UpdatePackMasterStatus
        *********************************************************************************/
        public void UpdatePackMasterStatus(TCPIPMessageRecord PMStatusMessage)
        {
            int Temp;

            // The enum casts accept any value, including ones no enum member names.
            ProgramMode = (PackMasterStatus)PMStatusMessage.Data[0];
            ChargerMode = (PMChargerStatus)PMStatusMessage.Data[2];
            // Convert A.s to A.h
            Temp = PMStatusMessage.Data[3] & 0x0000FFFF;
            // 32-bit values arrive as the low word, then the high word. The low word is masked to
            // 16 bits so any sign extension cannot spill into the high half, and the high word is
            // shifted into bits 16 to 31. Example: low 0xDD00 and high 0x006D give 7,200,000, and
            // 7,200,000 / 3,600,000 (3600 × 1000) is 2.0.
            Temp |= PMStatusMessage.Data[4] << 16;
            LVAmpHourMeter = Temp / 3600000.0;

            Temp = PMStatusMessage.Data[5] & 0x0000FFFF;
            Temp |= PMStatusMessage.Data[6] << 16;
            // Same two-word layout, taken from words 5 and 6.
            HVAmpHourMeter = Temp / 3600000.0;

            // Thousandths to units: a raw 12500 gives 12.5.
            A1Monitor = PMStatusMessage.Data[7] / 1000.0;
            A2Monitor = PMStatusMessage.Data[8] / 1000.0;
            KSIMonitor = PMStatusMessage.Data[9] / 1000.0;
            WakeMonitor = PMStatusMessage.Data[10] / 1000.0;
            // Tenths to units: a raw 25 gives 2.5.
            FaultMonitor = PMStatusMessage.Data[11] / 10.0;

            // Data index 12 is the HV Pack Voltage - don't need it
            // Convert mA to A
            Temp = PMStatusMessage.Data[13] & 0x0000FFFF;
            // Words 13 and 14 form a 32-bit milliamp value, so 150000 gives 150.0 A.
            Temp |= PMStatusMessage.Data[14] << 16;
            HVPackCurrent = Temp / 1000.0;
            Temp = PMStatusMessage.Data[15] & 0x0000FFFF;
            Temp |= PMStatusMessage.Data[16] << 16;
            // No divisor is applied, so DrivePower keeps the value exactly as received.
            DrivePower = Temp;
            // Convert cA to A
            LVPackCurrent = PMStatusMessage.Data[17] / 100.0;
            // Convert cA to A
            ChargeCurrent = PMStatusMessage.Data[18] / 100.0;
            // Convert mV to V
            ChargeVoltage = PMStatusMessage.Data[19] / 1000.0;
            // Convert mA to A
            HVLinkCurrent = PMStatusMessage.Data[20] / 1000.0;
            // Convert dV to V
            HVLinkVoltage = PMStatusMessage.Data[21] / 10.0;
            // Convert cCelsius to Celsius
            InternalTemp = PMStatusMessage.Data[22] / 100.0;
        }

        /********************************************************************************
        GetPackMasterSettings
        *********************************************************************************/
        public PMSettingsRecord GetPackMasterSettings(out bool ValuesChanged)
        {
            // Read-and-clear: the first call after a settings reply sees true, and later calls see
            // false until another reply is parsed.
            ValuesChanged = PackMasterSettingsUpdated;
            PackMasterSettingsUpdated = false;
            return PackMasterSettings;
        }

        /********************************************************************************
        ApplyPackMasterSettings
        *********************************************************************************/
        public void ApplyPackMasterSettings(PMSettingsRecord newSettings)
        {
            // The record passed in replaces the stored settings before they are encoded and sent.
            PackMasterSettings = newSettings;
            SendPackMasterSettingsData();
        }

        /********************************************************************************
        SendPackMasterSettingsData
        *********************************************************************************/
        public void SendPackMasterSettingsData()
        {
            TCPIPMessageRecord Message;

            // Eleven words, in the same order UpdatePackMasterSettings reads them back.
            Message = new TCPIPMessageRecord(TCPIPMessageType.SEND_PACKMASTER_SETTINGS, 
                11);
            Message.Data[0] = (short)PackMasterSettings.LVBatteryCapacity;
            Message.Data[1] = (short)PackMasterSettings.AutoTopUpThreshold;
            // Adding half a step before scaling rounds to nearest instead of truncating. For
            // example, 13.8 V gives (13.8 + 0.0005) × 1000 = 13800.5, which casts to 13800;
            // without the half step, a product such as 13799.9999 would cast to 13799.
            Message.Data[2] = (short)(((PackMasterSettings.AutoTopUpVoltage) + 0.0005) * 1000.0);
            // Currents go out in hundredths with 0.005 as the half step, so 2.5 A gives 250.
            Message.Data[3] = (short)(((PackMasterSettings.MinLVChargeCurrent) + 0.005) * 100.0);
            Message.Data[4] = (short)(((PackMasterSettings.MaxLVChargeCurrent) + 0.005) * 100.0);
            Message.Data[5] = (short)(((PackMasterSettings.MaxLVChargeVoltage) + 0.0005) * 1000.0);
            // This value is scaled to tenths with no half-step term, so the cast truncates.
            Message.Data[6] = (short)(PackMasterSettings.HVFullPackVoltage * 10);
            Message.Data[7] = (short)PackMasterSettings.HVAmpHourCapacity;
            Message.Data[8] = (short)PackMasterSettings.HVLowFuelThreshold;
            Message.Data[9] = (short)(((PackMasterSettings.FuelGaugeZeroVoltage) + 0.0005) * 1000.0);
            Message.Data[10] = (short)(((PackMasterSettings.FuelGaugeFullVoltage) + 0.0005) * 1000.0);

            // Pass the message back out of this object
            SendICEManMessage(Message);
        }

        /********************************************************************************
        UpdatePackMasterSettings
        This is sent after a send (where seems to make sense) and when a request
        *********************************************************************************/
        public void UpdatePackMasterSettings(TCPIPMessageRecord PMSettingsMessage)
        {
            // Marks new data for GetPackMasterSettings and clears the outstanding request. The
            // words below are read in the order SendPackMasterSettingsData writes them.
            PackMasterSettingsUpdated = true;
            RequestPackMasterSettings = false;
            
            // Received ampere.hours (no conversion)
            PackMasterSettings.LVBatteryCapacity = PMSettingsMessage.Data[0];
            // Received ampere.s - store as ampere.s (no conversion)
            PackMasterSettings.AutoTopUpThreshold = PMSettingsMessage.Data[1];
            // Received mV - store as V
            PackMasterSettings.AutoTopUpVoltage = PMSettingsMessage.Data[2] / 1000.0F;
            // cA to A
            PackMasterSettings.MinLVChargeCurrent = PMSettingsMessage.Data[3] / 100.0F;
            // cA to A
            PackMasterSettings.MaxLVChargeCurrent = PMSettingsMessage.Data[4] / 100.0F;
            // Received mV - store as V
            PackMasterSettings.MaxLVChargeVoltage = PMSettingsMessage.Data[5] / 1000.0F;
            // Received dV - store as V
            PackMasterSettings.HVFullPackVoltage = (short)(PMSettingsMessage.Data[6] / 10.0F);
            // Received ampere.hours (no conversion)
            PackMasterSettings.HVAmpHourCapacity = PMSettingsMessage.Data[7];
            // Received ampere.s - store as ampere.s (no conversion)
            PackMasterSettings.HVLowFuelThreshold = PMSettingsMessage.Data[8];
            // Received mV - store as V
            PackMasterSettings.FuelGaugeZeroVoltage = PMSettingsMessage.Data[9] / 1000.0F;
            // Received mV - store as V
            PackMasterSettings.FuelGaugeFullVoltage = PMSettingsMessage.Data[10] / 1000.0F;
        }

        /********************************************************************************
        GetPackMasterGainData
        *********************************************************************************/
        public PMGainDataRecord GetPackMasterGainData(out bool ValuesChanged)
        {
            // Same read-and-clear handshake as GetPackMasterSettings, driven by
            // UpdatePackMasterGainData.
            ValuesChanged = PackMasterGainsUpdated;
            PackMasterGainsUpdated = false;
            return PackMasterCalibration;
        }

        /********************************************************************************
        ApplyPackMasterGainData
        *********************************************************************************/
        public void ApplyPackMasterGainData(PMGainDataRecord newCalibration)
        {
            // Leave offsets the same
            PackMasterCalibration.ChargeCurrentGain = newCalibration.ChargeCurrentGain;
            PackMasterCalibration.ChargeVoltageGain = newCalibration.ChargeVoltageGain;
            PackMasterCalibration.LVPackCurrentGain = newCalibration.LVPackCurrentGain;
            PackMasterCalibration.HVLinkCurrentGain = newCalibration.HVLinkCurrentGain;
            PackMasterCalibration.HVLinkVoltageGain = newCalibration.HVLinkVoltageGain;
            PackMasterCalibration.HVPackCurrentGain = newCalibration.HVPackCurrentGain;
            PackMasterCalibration.IntTempSensorGain = newCalibration.IntTempSensorGain;
            PackMasterCalibration.FaultMonitorGain = newCalibration.FaultMonitorGain;
            // IntTempSensorOffset is the only offset copied, and it is also the only offset
            // SendPackMasterCalibrationData puts in its message.
            PackMasterCalibration.IntTempSensorOffset = newCalibration.IntTempSensorOffset;

            // Sends the merged record; offsets not copied above keep the values last received.
            SendPackMasterCalibrationData();
        }

        /********************************************************************************
        SendPackMasterCalibrationData
        Offsets are already in the correct units
        *********************************************************************************/
        public void SendPackMasterCalibrationData()
        {
            TCPIPMessageRecord Message;

            // Nine words. Each gain uses the same scale factor UpdatePackMasterGainData divides
            // by, so a received gain sent back unchanged maps to the word it came from. Example: a
            // ChargeCurrentGain of 1.023 gives (1.023 + 0.0005) × 1000 = 1023.5, which casts to
            // 1023.
            Message = new TCPIPMessageRecord(TCPIPMessageType.SEND_PACKMASTER_CALIBRATION, 
                9);
            // Scale by 1000
            Message.Data[0] = (short)(((PackMasterCalibration.ChargeCurrentGain) + 0.0005) * 1000.0);
            // Scale to cA
            Message.Data[1] = (short)(((PackMasterCalibration.LVPackCurrentGain) + 0.005) * 100.0);
            // Scale by 10000
            Message.Data[2] = (short)(((PackMasterCalibration.HVLinkCurrentGain) + 0.00005) * 10000.0);
            // Scale to cV
            Message.Data[3] = (short)(((PackMasterCalibration.HVLinkVoltageGain) + 0.005) * 100.0);
            // Scale to cA
            Message.Data[4] = (short)(((PackMasterCalibration.HVPackCurrentGain) + 0.005) * 100.0);
            // Scale to mV
            Message.Data[5] = (short)(((PackMasterCalibration.ChargeVoltageGain) + 0.0005) * 1000.0);
            // Scale by 10
            Message.Data[6] = (short)(((PackMasterCalibration.FaultMonitorGain) + 0.05) * 10.0);
            // Scale to mCelsius
            Message.Data[7] = (short)(((PackMasterCalibration.IntTempSensorGain) + 0.0005) * 1000.0);
            // Units = Celsius
            Message.Data[8] = (short)PackMasterCalibration.IntTempSensorOffset;

            // Pass the message back out of this object
            SendICEManMessage(Message);
        }

        /********************************************************************************
        UpdatePackMasterGainData
        This is sent after a Read Pack Master Gain Analog Calibration Data request
        *********************************************************************************/
        public void UpdatePackMasterGainData(TCPIPMessageRecord BMSMessage)
        {
            // Offsets are stored as received with no scaling; gains are divided by the same
            // factors SendPackMasterCalibrationData multiplies by.
            PackMasterGainsUpdated = true;
            RequestPackMasterGains = false;
            
            /* Offsets */
            PackMasterCalibration.ChargeCurrentOffset = BMSMessage.Data[0];
            PackMasterCalibration.LVPackCurrentOffset = BMSMessage.Data[1];
            PackMasterCalibration.HVLinkCurrentOffset = BMSMessage.Data[2];
            PackMasterCalibration.HVPackVoltageOffset = BMSMessage.Data[3];
            PackMasterCalibration.HVPackCurrentOffset = BMSMessage.Data[4];
            PackMasterCalibration.ChargeVoltageOffset = BMSMessage.Data[5];
            // Words 6 to 13 are not read; the fault monitor and temperature sensor offsets come
            // from words 14 and 15.
            PackMasterCalibration.FaultMonitorOffset = BMSMessage.Data[14];
            PackMasterCalibration.IntTempSensorOffset = BMSMessage.Data[15];
            /* Gains */
            PackMasterCalibration.ChargeCurrentGain = BMSMessage.Data[16] / 1000.0F;
            PackMasterCalibration.LVPackCurrentGain = BMSMessage.Data[17] / 100.0F;
            PackMasterCalibration.HVLinkCurrentGain = BMSMessage.Data[18] / 10000.0F;
            PackMasterCalibration.HVLinkVoltageGain = BMSMessage.Data[19] / 100.0F;
            PackMasterCalibration.HVPackCurrentGain = BMSMessage.Data[20] / 100.0F;
            PackMasterCalibration.ChargeVoltageGain = BMSMessage.Data[21] / 1000.0F;
            // Words 22 to 29 are not read; the last two gains come from words 30 and 31.
            PackMasterCalibration.FaultMonitorGain = BMSMessage.Data[30] / 10.0F;
            PackMasterCalibration.IntTempSensorGain = BMSMessage.Data[31] / 1000.0F;
        }

        /********************************************************************************
        UpdateBoardStatus
        *********************************************************************************/
        public void UpdateBoardStatus(TCPIPMessageRecord BoardMessage)
        {
            ushort BoardIndex, DataIndex;
            ushort UniqueID1, UniqueID2;

            // Word 0 is the board count, followed by seven words per board. A count above the
            // array length is cut to that length, so any further boards in the message are
            // ignored.
            NumberBoards = (ushort)BoardMessage.Data[0];
            DataIndex = 1;
            if (NumberBoards > BMSBoardData.Length)
            {
                NumberBoards = (ushort)BMSBoardData.Length;
            }

            // Records past the new count keep their previous contents.
            for (BoardIndex = 0; BoardIndex < NumberBoards; BoardIndex++)
            {
                // Each of the two ID words is split into bytes, low byte first. A first word of
                // 2571 (0x0A0B) gives UniqueID1 = 11 and UniqueID2 = 10.
                UniqueID1 = (ushort)BoardMessage.Data[DataIndex++];
                UniqueID2 = (ushort)BoardMessage.Data[DataIndex++];
                BMSBoardData[BoardIndex].UniqueID1 = (ushort)(UniqueID1 & 0xFF);
                BMSBoardData[BoardIndex].UniqueID2 = (ushort)(UniqueID1 >> 8);
                BMSBoardData[BoardIndex].UniqueID3 = (ushort)(UniqueID2 & 0xFF);
                BMSBoardData[BoardIndex].UniqueID4 = (ushort)(UniqueID2 >> 8);
                BMSBoardData[BoardIndex].AddressID = (ushort)BoardMessage.Data[DataIndex++];
                BMSBoardData[BoardIndex].BoardIndex = (ushort)BoardMessage.Data[DataIndex++];
                // The cell count is capped at the record's Cell array length, so later loops over
                // NumberCells stay in bounds.
                BMSBoardData[BoardIndex].NumberCells = (ushort)Math.Min(
                    (ushort)BoardMessage.Data[DataIndex++], BMSBoardData[BoardIndex].Cell.Length);
                BMSBoardData[BoardIndex].VersionMajor = (ushort)BoardMessage.Data[DataIndex++];
                BMSBoardData[BoardIndex].VersionMinor = (ushort)BoardMessage.Data[DataIndex++];
            }
        }

        /********************************************************************************
        UpdateCellStatus
        *********************************************************************************/
        public void UpdateCellStatus(TCPIPMessageRecord CellMessage)
        {
            ushort BoardIndex, CellIndex, SensorIndex, DataIndex;
            ushort Address, MinimumVoltageCell = 1, Cells, ExtraCells;
            uint Voltage;
            ushort RawTemperature = 0;

            // For each board the message holds the address, the cell count, the pack voltage in
            // millivolts, one word per cell in units of 0.1 mV, then four temperature words. Word
            // 0 is the board count, capped at the array length. Unlike UpdateBoardStatus, this
            // method does not change NumberBoards.
            ushort BoardMax = (ushort)CellMessage.Data[0];
            DataIndex = 1;
            if (BoardMax > BMSBoardData.Length)
            {
                BoardMax = (ushort)BMSBoardData.Length;
            }

            MinimumVoltageCell = 1;
            BoardIndex = 0;
            // The pack-wide totals restart from zero, so each message fully replaces them.
            TotalVoltage = 0.0;
            MinCellVoltage = 0.0;
            MaxCellVoltage = 0.0;
            for (BoardIndex = 0; BoardIndex < BoardMax; BoardIndex++)
            {
                Address = (ushort)CellMessage.Data[DataIndex++];
                Cells = (ushort)CellMessage.Data[DataIndex++];
                Voltage = (ushort)CellMessage.Data[DataIndex++];
                // Cells is capped to the record's capacity and ExtraCells holds the overflow. The
                // overflow is skipped after the cell loop, so the temperature words are still read
                // from the right place.
                ExtraCells = LimitCells(BoardIndex, ref Cells);

                BMSBoardData[BoardIndex].AddressID = Address;
                BMSBoardData[BoardIndex].NumberCells = Cells;
                // Millivolts to volts: a raw 52800 gives 52.8 V.
                BMSBoardData[BoardIndex].PackVoltage = Voltage / 1000.0;
                TotalVoltage += BMSBoardData[BoardIndex].PackVoltage;

                for (CellIndex = 0; CellIndex < Cells; CellIndex++)
                {
                    // Cell words are read unsigned and divided by 10000, so 36500 gives 3.65 V.
                    BMSBoardData[BoardIndex].Cell[CellIndex].Voltage =
                        ((ushort)CellMessage.Data[DataIndex++] / 10000.0);
                    // The first cell seeds the board's minimum and maximum. With zero cells the
                    // loop does not run, and the board's MinimumVoltage and MaximumVoltage keep
                    // their previous values.
                    if (CellIndex == 0)
                    {
                        MinimumVoltageCell = 1;
                        BMSBoardData[BoardIndex].MinimumVoltage =
                            BMSBoardData[BoardIndex].Cell[CellIndex].Voltage;
                        BMSBoardData[BoardIndex].MaximumVoltage =
                            BMSBoardData[BoardIndex].Cell[CellIndex].Voltage;
                    }
                    else
                    {
                        // The minimum never exceeds the maximum, so a cell below the minimum
                        // cannot also be above the maximum. The maximum check therefore runs only
                        // in the else branch.
                        if (BMSBoardData[BoardIndex].Cell[CellIndex].Voltage <
                            BMSBoardData[BoardIndex].MinimumVoltage)
                        {
                            // MinimumVoltageCell is 1-based: a new minimum at index 3 records cell
                            // 4.
                            MinimumVoltageCell = (ushort)(CellIndex + 1);
                            BMSBoardData[BoardIndex].MinimumVoltage =
                                BMSBoardData[BoardIndex].Cell[CellIndex].Voltage;
                        }
                        else
                        {
                            if (BMSBoardData[BoardIndex].Cell[CellIndex].Voltage >
                                BMSBoardData[BoardIndex].MaximumVoltage)
                            {
                                BMSBoardData[BoardIndex].MaximumVoltage =
                                    BMSBoardData[BoardIndex].Cell[CellIndex].Voltage;
                            }
                        }
                    }
                }
                // Skips the cell words beyond capacity, one word for each.
                DataIndex += ExtraCells;
                // Board 0 seeds the pack-wide extremes. Later boards replace them only when
                // strictly lower or higher, so on a tie the earlier board's address and cell
                // number stay.
                if (BoardIndex == 0)
                {
                    MinAddressID = BMSBoardData[BoardIndex].AddressID;
                    MinCellNumber = MinimumVoltageCell;
                    MinCellVoltage = BMSBoardData[BoardIndex].MinimumVoltage;
                    MaxCellVoltage = BMSBoardData[BoardIndex].MaximumVoltage;
                }
                else
                {
                    if (BMSBoardData[BoardIndex].MinimumVoltage < MinCellVoltage)
                    {
                        MinAddressID = BMSBoardData[BoardIndex].AddressID;
                        MinCellNumber = MinimumVoltageCell;
                        MinCellVoltage = BMSBoardData[BoardIndex].MinimumVoltage;
                    }
                    if (BMSBoardData[BoardIndex].MaximumVoltage > MaxCellVoltage)
                    {
                        MaxCellVoltage = BMSBoardData[BoardIndex].MaximumVoltage;
                    }
                }

                /* Sensors are Temperature Sensors */
                for (SensorIndex = 0; SensorIndex < 4; SensorIndex++)
                {
                    // Four temperature words per board, in hundredths: 2534 gives 25.34.
                    RawTemperature = (ushort)CellMessage.Data[DataIndex++];
                    BMSBoardData[BoardIndex].Sensor[SensorIndex].Temperature = RawTemperature / 100.0;
                }
            }
        }

        /********************************************************************************
        UpdatePumpStatus
        *********************************************************************************/
        public void UpdatePumpStatus(TCPIPMessageRecord PumpMessage)
        {
            ushort BoardIndex, CellIndex, DataIndex;
            ushort Address, Cells, ExtraCells;

            // For each board: the address, the cell count, then one duty-cycle word per cell, with
            // no sensor words. The board count is capped at the array length.
            ushort BoardMax = (ushort)PumpMessage.Data[0];
            DataIndex = 1;
            if (BoardMax > BMSBoardData.Length)
            {
                BoardMax = (ushort)BMSBoardData.Length;
            }

            for (BoardIndex = 0; BoardIndex < BoardMax; BoardIndex++)
            {
                // The count restarts for each board, so it reflects only this message.
                BMSBoardData[BoardIndex].ActivePumpCount = 0;
                Address = (ushort)PumpMessage.Data[DataIndex++];
                Cells = (ushort)PumpMessage.Data[DataIndex++];
                ExtraCells = LimitCells(BoardIndex, ref Cells);

                for (CellIndex = 0; CellIndex < Cells; CellIndex++)
                {
                    BMSBoardData[BoardIndex].Cell[CellIndex].PumpDutyCycle =
                        (ushort)PumpMessage.Data[DataIndex++];
                    // Any nonzero duty cycle counts that cell's pump as active.
                    if (BMSBoardData[BoardIndex].Cell[CellIndex].PumpDutyCycle > 0)
                    {
                        BMSBoardData[BoardIndex].ActivePumpCount++;
                    }
                }
                // Skips the overflow duty words so the next board's fields stay aligned.
                DataIndex += ExtraCells;
            }
        }

        /********************************************************************************
        UpdateBiasGainData
        *********************************************************************************/
        public void UpdateBiasGainData(TCPIPMessageRecord GainMessage)
        {
            ushort BoardIndex, CellIndex, SensorIndex, DataIndex;
            ushort Address, Cells, ExtraCells;

            // For each board: the address, the cell count, a bias and a gain word per cell, then a
            // bias and a gain word for each of four sensors. Unlike the cell and pump parsers,
            // this one sets NumberBoards.
            NumberBoards = (ushort)GainMessage.Data[0];
            DataIndex = 1;
            if (NumberBoards > BMSBoardData.Length)
            {
                NumberBoards = (ushort)BMSBoardData.Length;
            }

            for (BoardIndex = 0; BoardIndex < NumberBoards; BoardIndex++)
            {
                Address = (ushort)GainMessage.Data[DataIndex++];
                Cells = (ushort)GainMessage.Data[DataIndex++];
                ExtraCells = LimitCells(BoardIndex, ref Cells);

                for (CellIndex = 0; CellIndex < Cells; CellIndex++)
                {
                    // Bias is stored without the ushort cast that the gains get.
                    BMSBoardData[BoardIndex].Cell[CellIndex].Bias =
                        GainMessage.Data[DataIndex++];
                    BMSBoardData[BoardIndex].Cell[CellIndex].Gain =
                        (ushort)GainMessage.Data[DataIndex++];
                }
                // Each skipped cell has two words, so the overflow is doubled: 3 extra cells skip
                // 6 words.
                DataIndex += (ushort)(ExtraCells * 2);
                for (SensorIndex = 0; SensorIndex < 4; SensorIndex++)
                {
                    BMSBoardData[BoardIndex].Sensor[SensorIndex].SensorBias =
                        (ushort)GainMessage.Data[DataIndex++];
                    BMSBoardData[BoardIndex].Sensor[SensorIndex].SensorGain =
                        (ushort)GainMessage.Data[DataIndex++];
                }
            }

            // The flags are set only after every board is parsed. They mark the data for
            // GetBMSBoardRecord and clear the request.
            BMSSettingsUpdated = true;
            RequestBMSSettings = false;
        }

        /********************************************************************************
        LimitCells
        Limits a received cell count to the cells held for the board and returns
        the number of cells left over
        *********************************************************************************/
        private ushort LimitCells(ushort BoardIndex, ref ushort Cells)
        {
            // Example: 12 cells received for a record holding 8 leaves Cells at 8 and returns 4. A
            // count within capacity returns 0 and leaves Cells unchanged.
            ushort Capacity = (ushort)BMSBoardData[BoardIndex].Cell.Length;
            ushort Extra = 0;

            if (Cells > Capacity)
            {
                Extra = (ushort)(Cells - Capacity);
                Cells = Capacity;
            }
            return Extra;
        }

        /********************************************************************************
        AckBMSBoardSettings
        *********************************************************************************/
        public void AckBMSBoardSettings()
        {
            // Clears only the Updated flag; the board data stays as it is.
            BMSSettingsUpdated = false;
            return;
        }

        /********************************************************************************
        GetBMSBoardRecord
        *********************************************************************************/
        public BMSBoardRecord GetBMSBoardRecord(ushort BMSBoardIndex,
            out ushort NumberBMSBoards, out bool ValuesUpdated)
        {
            // Reading consumes BMSSettingsUpdated, so if two callers poll, only the first one sees
            // true.
            ValuesUpdated = BMSSettingsUpdated;
            NumberBMSBoards = NumberBoards;
            BMSSettingsUpdated = false;

            // Callers pass a 1-based board number, and the decrement turns it into an array index.
            // A number above the count gives the last board; 0, or no boards, gives the first.
            if (BMSBoardIndex > NumberBoards)
            {
                // Example with 3 boards: 5 becomes 3, then index 2; 2 becomes index 1.
                BMSBoardIndex = NumberBoards;
            }
            if (BMSBoardIndex > 0)
            {
                BMSBoardIndex--;
            }

            return BMSBoardData[BMSBoardIndex];
        }

        /********************************************************************************
        GetBMSStrings
        *********************************************************************************/
        public string[] GetBMSStrings(short BoardIndex)
        {
            string ID, Version;
            string[] outStrings = new string[10];

            // Boards are referred to by their index into the array
            // The index can change as boards enter/leave the system
            if (BoardIndex >= NumberBoards)
            {
                // An index at or beyond the count, and any index while no boards are known, falls
                // back to board 0.
                BoardIndex = 0;
            }

            // Version reads as major:minor, for example 2:7.
            Version = BMSBoardData[BoardIndex].VersionMajor.ToString();
            Version = Version + ":";
            Version = Version + BMSBoardData[BoardIndex].VersionMinor.ToString();
            // ID bytes are listed high to low, UniqueID4 first, each followed by a space, so the
            // string ends with a space.
            ID = BMSBoardData[BoardIndex].UniqueID4.ToString() + " ";
            ID = ID + BMSBoardData[BoardIndex].UniqueID3.ToString() + " ";
            ID = ID + BMSBoardData[BoardIndex].UniqueID2.ToString() + " ";
            ID = ID + BMSBoardData[BoardIndex].UniqueID1.ToString() + " ";

            // Ten columns in fixed order: index, ID, address, version, cell count, charge voltage
            // (two decimals), then pack, minimum and maximum voltage (three decimals), and the
            // active pump count.
            outStrings[0] = BoardIndex.ToString();
            outStrings[1] = ID;
            outStrings[2] = BMSBoardData[BoardIndex].AddressID.ToString();
            outStrings[3] = Version;
            outStrings[4] = BMSBoardData[BoardIndex].NumberCells.ToString();
            outStrings[5] = BMSBoardData[BoardIndex].ChargeVoltage.ToString("0.00");
            outStrings[6] = BMSBoardData[BoardIndex].PackVoltage.ToString("0.000");
            outStrings[7] = BMSBoardData[BoardIndex].MinimumVoltage.ToString("0.000");
            outStrings[8] = BMSBoardData[BoardIndex].MaximumVoltage.ToString("0.000");
            outStrings[9] = BMSBoardData[BoardIndex].ActivePumpCount.ToString("0");

            return outStrings;
        }

        /********************************************************************************
        UpdateBMSBiasGain
        *********************************************************************************/
        public void UpdateBMSBiasGain(BMSBoardRecord BMSBoard, ushort SelectedIndex, bool UpdateValues)
        {
            ushort CellIndex, SensorIndex;
            // SelectedIndex is 1-based. BoardIndex holds the 0-based board index.
            ushort BoardIndex = (ushort)(SelectedIndex - 1);

            // Loops to the incoming record's NumberCells, not the stored one.
            for (CellIndex = 0; CellIndex < BMSBoard.NumberCells; CellIndex++)
            {
                BMSBoardData[BoardIndex].Cell[CellIndex].Bias = BMSBoard.Cell[CellIndex].Bias;
                BMSBoardData[BoardIndex].Cell[CellIndex].Gain = (ushort)BMSBoard.Cell[CellIndex].Gain;
            }
            for (SensorIndex = 0; SensorIndex < 4; SensorIndex++)
            {
                BMSBoardData[BoardIndex].Sensor[SensorIndex].SensorBias =
                    BMSBoard.Sensor[SensorIndex].SensorBias;
                BMSBoardData[BoardIndex].Sensor[SensorIndex].SensorGain =
                    BMSBoard.Sensor[SensorIndex].SensorGain;
            }
            // ChargeVoltage is kept in the stored record only; SendBiasAndGainData does not
            // include it.
            BMSBoardData[BoardIndex].ChargeVoltage = BMSBoard.ChargeVoltage;

            // Write values to BMS boards
            if (UpdateValues)
            {
                // With UpdateValues false, only the stored copy changes and nothing is sent.
                this.SendBiasAndGainData(BoardIndex);
            }
        }

        /********************************************************************************
        SendBiasAndGainData
        *********************************************************************************/
        public void SendBiasAndGainData(ushort BMSBoardIndex)
        {
            short CellIndex, DataIndex;
            // Two header words, two words per cell and eight words for the four sensors: 8 cells
            // give 2 + 16 + 8 = 26 words.
            short NumberDataIndices = (short)((BMSBoardData[BMSBoardIndex].NumberCells * 2) +
                4 * 2 + 2);

            TCPIPMessageRecord BiasGainMessage = new TCPIPMessageRecord(
                TCPIPMessageType.SET_BMS_BIAS_GAIN, NumberDataIndices);

            // The header carries the 0-based array index and the stored cell count, which sets how
            // many pairs follow.
            BiasGainMessage.Data[0] = (short)BMSBoardIndex;
            BiasGainMessage.Data[1] = (short)BMSBoardData[BMSBoardIndex].NumberCells;

            for (CellIndex = 0, DataIndex = 2;
                CellIndex < BMSBoardData[BMSBoardIndex].NumberCells; CellIndex++)
            {
                // Each pair goes bias then gain, the same order UpdateBiasGainData reads them.
                BiasGainMessage.Data[DataIndex++] = BMSBoardData[BMSBoardIndex].Cell[CellIndex].Bias;
                BiasGainMessage.Data[DataIndex++] =
                    (short)BMSBoardData[BMSBoardIndex].Cell[CellIndex].Gain;
            }
            // CellIndex is reused as the sensor counter, while DataIndex carries on from the cell
            // pairs.
            for (CellIndex = 0; CellIndex < 4; CellIndex++)
            {
                BiasGainMessage.Data[DataIndex++] =
                    (short)BMSBoardData[BMSBoardIndex].Sensor[CellIndex].SensorBias;
                BiasGainMessage.Data[DataIndex++] =
                    (short)BMSBoardData[BMSBoardIndex].Sensor[CellIndex].SensorGain;
            }

            // Pass the message back out of this object
            SendICEManMessage(BiasGainMessage);
        }

        /********************************************************************************
        GetCellVoltage
        *********************************************************************************/
        public double GetCellVoltage(ushort BoardIndex, ushort CellNumber)
        {
            // CellNumber is used directly as the array index, so it is 0-based here, unlike
            // MinCellNumber.
            return BMSBoardData[BoardIndex].Cell[CellNumber].Voltage;
        }

        /********************************************************************************
        GetTimePeriod
        *********************************************************************************/
        public void GetTimePeriod(out int xMin, out int xMax, out int xStep, out int NumberBars)
        {
            // A fixed chart axis from 0 to 24 in steps of 1 with 96 bars, which is four bars per
            // step.
            xMin = 0;
            xMax = 24;
            xStep = 1;
            NumberBars = 96;
        }

        /********************************************************************************
        GetDateTimeFromIndex
        *********************************************************************************/
        public DateTime GetDateTimeFromIndex(ushort DayIndex)
        {
            bool IsLeapYear;
            ushort Days;
            ushort Index;
            // CurrentDay's starting value is replaced at the end, so only the starting year and
            // month shape the result.
            ushort CurrentDay = 18;
            ushort CurrentMonth = 1;
            ushort CurrentYear = 2010;
            DateTime currentDate;

            // Whole years are removed first, 365 or 366 days each depending on CurrentYear, until
            // DayIndex is shorter than the current year.
            while (DayIndex >= (DateTime.IsLeapYear(CurrentYear) ? 366 : 365))
            {
                IsLeapYear = DateTime.IsLeapYear(CurrentYear);
                if (IsLeapYear)
                {
                    DayIndex -= 366;
                }
                else
                {
                    DayIndex -= 365;
                }
                CurrentYear++;
            }

            // Months are then stepped from the first, subtracting each month's days while that
            // count is strictly less than what remains. Example in a 365-day year: 40 passes the
            // 31-day first month, leaving 9 in month 2, which has 28 days, so the result is day 9
            // of month 2.
            for (Index = 1; Index <= 12; Index++)
            {
                Days = (ushort)DateTime.DaysInMonth(CurrentYear, Index);
                // Because the comparison is strict, a remainder equal to the month length stays in
                // that month: 31 gives the last day of month 1.
                if (Days < DayIndex)
                {
                    CurrentMonth++;
                    DayIndex -= Days;
                }
                else
                {
                    break;
                }
            }

            CurrentDay = DayIndex;
            // A remainder of 0 is raised to day 1, so indices 0 and 1 give the same date.
            if (CurrentDay < 1)
            {
                CurrentDay = 1;
            }
            currentDate = new DateTime(CurrentYear, CurrentMonth, CurrentDay);

            return currentDate;
        }

        /********************************************************************************
        CreateBatteryDataLogFile
        *********************************************************************************/
        public void CreateBatteryDataLogFile()
        {
            string Filename, BmsLogDirectory, ExePath, FilePath;
            DateTime Time;

            // Create a log file for this session
            Time = DateTime.Now;
            // Cutting at the last directory separator leaves the executable's folder.
            ExePath = Application.ExecutablePath;
            int index = ExePath.LastIndexOf(Path.DirectorySeparatorChar);
            BmsLogDirectory = ExePath.Remove(index);
            // The Log Files folder must already exist, because File.CreateText does not create
            // directories.
            BmsLogDirectory = BmsLogDirectory + "\\Log Files\\";
            // The name holds day-month-year and the hour (12-hour, no leading zero) with minutes
            // and seconds. These are separated by underscores, as a colon is not allowed in a
            // Windows file name.
            Filename = String.Format("Battery Data {0} at {1}.txt",
                Time.ToString("d-M-yy"), Time.ToString("%h_mm_ss"));
            BatteryLogFile = BmsLogDirectory + Filename;

            // File.CreateText overwrites any file of the same name, so a second call within the
            // same second replaces the earlier log.
            using (StreamWriter sw = File.CreateText(BatteryLogFile))
            {
                // Write header
                sw.WriteLine("Battery Data Log File {0}", Time.ToString("d-M-yy"));
                sw.WriteLine("");
                // Header columns are tab-separated to match the tab-separated rows SaveBatteryData
                // appends.
                sw.Write("Log Time\tBMS State\tPack\t");
                sw.Write("C1\tC2\tC3\tC4\tC5\t");
                sw.WriteLine("T1\tT2\tT3\tT4");
                sw.Close();
            }
        }

        /********************************************************************************
        SaveBatteryData
        *********************************************************************************/
        public void SaveBatteryData()
        {
            ushort Index;
            DateTime Time;
            string ErrorMessage;

            // Date time
            Time = DateTime.Now;

            // Relies on CreateBatteryDataLogFile having set BatteryLogFile. If the file is
            // missing, a message box reports it and nothing is written.
            if (!File.Exists(BatteryLogFile))
            {
                ErrorMessage = BatteryLogFile + " does not exist.";
                MessageBox.Show(ErrorMessage, "File Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                using (StreamWriter sw = File.AppendText(BatteryLogFile))
                {

                    // Time at the start of the line
                    sw.Write("{0}", Time.ToString("T"));
                    // Writes one line per call. For each of NumberBoards boards it writes the
                    // address, cell count, pack voltage, every stored cell voltage and the four
                    // temperatures, all tab-separated, so the line length varies with the board
                    // and cell counts.
                    for (Index = 0; Index < NumberBoards; Index++)
                    {
                        sw.Write("\t{0}", BMSBoardData[Index].AddressID.ToString("0"));
                        sw.Write("\t{0}", BMSBoardData[Index].NumberCells.ToString("0"));
                        sw.Write("\t{0}", BMSBoardData[Index].PackVoltage.ToString("0.000"));
                        for (int CellIndex = 0; CellIndex < BMSBoardData[Index].NumberCells; CellIndex++)
                        {
                            sw.Write("\t{0}", BMSBoardData[Index].Cell[CellIndex].Voltage.ToString("0.000"));
                        }
                        for (int TCCount = 0; TCCount < 4; TCCount++)
                        {
                            sw.Write("\t{0}", BMSBoardData[Index].Sensor[TCCount].Temperature.ToString("0.00"));
                        }
                    }
                    // The line ends with a tab before the newline.
                    sw.WriteLine("\t");
                    sw.Close();
                }
            }
        }
    }
}
