/*
 * Holds the drive's settings, hardware configuration and calibration as three records, and moves
 * them between the user interface, a settings file and the drive link. Replies from the drive
 * arrive through the Update* methods, which unpack scaled integers into the records and raise an
 * Updated flag; the matching Get* method hands back the record and clears that flag. Edits go the
 * other way: Apply* copies fields into a record, and its Send* method packs them into a message
 * sent through the delegate bound in InitialiseSettings, which must therefore run before any
 * Apply* or Send* call. Access level, logging rate and IP address are saved to and read back from
 * a small text file of header and value lines.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net;
using Inverter.ICEManComms;

namespace Inverter.Data
{
    class DriveSettings
    {
        /// <summary>
        /// These three records are the single shared copy of drive state: Update* and Apply* write
        /// them, while Send* and Get* read them.
        /// </summary>
        public DriveSettingsRecord myDriveSettings = new DriveSettingsRecord(true);
        public DriveHardwareRecord myDriveHardware = new DriveHardwareRecord(true);
        public DriveCalibrationRecord myDriveCalibration = new DriveCalibrationRecord(true);

        /// <summary>
        /// Each Updated flag is set once the matching reply has been unpacked and is cleared by the
        /// matching Get* call; each Request flag is cleared when that reply arrives.
        /// </summary>
        public bool DriveConfigUpdated;
        public bool RequestDriveConfig;
        public bool DriveSettingsUpdated;
        public bool RequestDriveSettings;
        public bool DriveCalibrationUpdated;
        public bool RequestDriveCalibration;

        /// <summary>
        /// UserLevel, LogFrequency and the settings record's TCPIPAddress are the only values
        /// written to and read from the settings file.
        /// </summary>
        public AccessLevel UserLevel;
        public LogFrequency LogFrequency;
        public short TabPageIndex;

        private DelegateIsPortOpen IsPortOpen;
        private DelegateUpdateNodeAddress UpdateNodeAddress;
        /// <summary>
        /// Bound in InitialiseSettings and called by every Send* method, so calling Send* or Apply*
        /// before initialisation invokes a null delegate and throws NullReferenceException.
        /// </summary>
        private DelegateSendICEManMessage SendICEManMessage;
        private DelegateInitiateSetPointWrite InitiateSetPointWrite;
        private DelegateSendRS485WriteSetPoint SendRS485WriteSetPoint;

        /// <summary>
        /// The first handle must be an ICEManInterface and the second an RS485Interface; any other
        /// type fails the cast with InvalidCastException. Only the settings flags are reset here,
        /// so the config and calibration flags keep their values.
        /// </summary>
        public void InitialiseSettings(object ICEManHandleObject, object RS485HandleObject)
        {
            DriveSettingsUpdated = false;
            RequestDriveSettings = false;

            UserLevel = AccessLevel.STANDARD;
            LogFrequency = LogFrequency.HIGH_RESOLUTION;

            TabPageIndex = 0;

            RS485Interface SerialCommsDevice = (RS485Interface)RS485HandleObject;
            ICEManInterface TCPIPCommsDevice = (ICEManInterface)ICEManHandleObject;

            IsPortOpen = new DelegateIsPortOpen(SerialCommsDevice.IsPortOpen);
            UpdateNodeAddress = new DelegateUpdateNodeAddress(SerialCommsDevice.UpdateNodeAddress);

            SendICEManMessage = new DelegateSendICEManMessage(TCPIPCommsDevice.SendICEManMessage);
        }
 
        /// <summary>
        /// Expects the layout SaveSettingsToFile writes, with a header line before each of the
        /// access level, log rate and IP address. Values are assigned as they are parsed, so a
        /// failure partway keeps the earlier ones: a bad log rate line leaves the new UserLevel in
        /// place and TCPIPAddress unchanged.
        /// </summary>
        public void ReadSettingsFromFile(string FileName)
        {
            string ErrMessage;
            if (File.Exists(FileName) != true)
            {
                ErrMessage = FileName + " does not exist.";
                MessageBox.Show(ErrMessage, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            StreamReader FileStream = File.OpenText(FileName);
            try
            {
                FileStream.ReadLine();      // Skip line 1 of file
                // Past the end of a short file ReadLine returns null, so Enum.Parse throws and the
                // catch reports it. Enum.Parse needs the member name as written by ToString in
                // SaveSettingsToFile.
                string UserLevelString = FileStream.ReadLine();
                UserLevel = (AccessLevel)Enum.Parse(typeof(AccessLevel), UserLevelString);
                FileStream.ReadLine();      // Skip line 3 of file
                string LogRateString = FileStream.ReadLine();
                LogFrequency = (LogFrequency)Enum.Parse(typeof(LogFrequency), LogRateString);
                FileStream.ReadLine();
                // Text that is not a valid IPv4 or IPv6 address makes IPAddress.Parse throw
                // FormatException, which lands in the catch.
                myDriveSettings.TCPIPAddress = IPAddress.Parse(FileStream.ReadLine());
            }
            catch
            {
                ErrMessage = "Error reading file:" + FileName;
                MessageBox.Show(ErrMessage, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                FileStream.Close();
            }
        }
 
        /// <summary>
        /// Only overwrites a file that already exists; a missing file is reported, not created. The
        /// header lines match the ones ReadSettingsFromFile skips, and the closing [The End] line
        /// is never read back.
        /// </summary>
        public void SaveSettingsToFile(string FileName)
        {
            if (File.Exists(FileName) != true)
            {
                string ErrMessage = FileName + " does not exist.";
                MessageBox.Show(ErrMessage, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This StreamWriter constructor truncates the existing contents before writing.
            StreamWriter FileStream = new StreamWriter(FileName);
            FileStream.WriteLine("[Access Level]");
            FileStream.WriteLine(UserLevel.ToString());
            FileStream.WriteLine("[Logging Frequency]");
            FileStream.WriteLine(LogFrequency.ToString());
            FileStream.WriteLine("[TCPIP Address]");
            FileStream.WriteLine(myDriveSettings.TCPIPAddress.ToString());
            FileStream.WriteLine("[The End]");
            FileStream.Close();
        }
 
        /// <summary>
        /// The message must hold at least 18 values, unpacked in the same order SendDriveSettings
        /// packs them. Each scaled integer is divided by its factor, e.g. Data[0] = 25 gives a
        /// RotorInductance of 2.5 and Data[1] = 125 gives a RotorResistance of 0.125.
        /// </summary>
        public void UpdateDriveSettings(TCPIPMessageRecord SettingsMessage)
        {
            DriveSettingsUpdated = true;
            RequestDriveSettings = false;
            myDriveSettings.RotorInductance = SettingsMessage.Data[0] / 10.0f;
            myDriveSettings.RotorResistance = SettingsMessage.Data[1] / 1000.0f;
            myDriveSettings.MaximumMotorSpeed = SettingsMessage.Data[2];
            myDriveSettings.MaximumMotorCurrent = SettingsMessage.Data[3] / 10.0f;
            myDriveSettings.MaximumMotorVoltage = SettingsMessage.Data[4] / 10.0f;
            myDriveSettings.VoltsPerRadSecond = SettingsMessage.Data[5] / 100.0f;
            // Enum casts do not check the value, so an unknown code is stored as an undefined
            // BrakingAction, ControlAction or MotorRotation value.
            myDriveSettings.RGBrakingMode = (BrakingAction)SettingsMessage.Data[6];
            myDriveSettings.MaximumBrakeCurrent = SettingsMessage.Data[7];
            myDriveSettings.Aux1ControlAction = (ControlAction)SettingsMessage.Data[8];
            myDriveSettings.Aux2ControlAction = (ControlAction)SettingsMessage.Data[9];
            myDriveSettings.Aux3ControlAction = (ControlAction)SettingsMessage.Data[10];
            myDriveSettings.Aux4ControlAction = (ControlAction)SettingsMessage.Data[11];   
            myDriveSettings.Aux2PulseAdjust = SettingsMessage.Data[12] / 1000.0f;
            myDriveSettings.Aux4PulseAdjust = SettingsMessage.Data[13] / 1000.0f;
            myDriveSettings.EcoModeThrottle = (ushort)SettingsMessage.Data[14];
            myDriveSettings.SportModeThrottle = (ushort)SettingsMessage.Data[15];
            myDriveSettings.MotorRunDirection = (MotorRotation)SettingsMessage.Data[16];
            myDriveSettings.MinimumLinkVoltage = SettingsMessage.Data[17] / 10.0f;
        }
 
        /// <summary>
        /// Copies the 18 fields carried in the settings message and sends them straight away.
        /// TCPIPAddress and the RS485 fields of newSettings are not copied, so those local values
        /// stay.
        /// </summary>
        public void ApplyDriveSettings(DriveSettingsRecord newSettings)
        {
            myDriveSettings.EcoModeThrottle = newSettings.EcoModeThrottle;
            myDriveSettings.SportModeThrottle = newSettings.SportModeThrottle;
            myDriveSettings.RGBrakingMode = newSettings.RGBrakingMode;
            myDriveSettings.Aux1ControlAction = newSettings.Aux1ControlAction;
            myDriveSettings.Aux2ControlAction = newSettings.Aux2ControlAction;
            myDriveSettings.Aux3ControlAction = newSettings.Aux3ControlAction;
            myDriveSettings.Aux4ControlAction = newSettings.Aux4ControlAction;
            myDriveSettings.RotorInductance = newSettings.RotorInductance;
            myDriveSettings.RotorResistance = newSettings.RotorResistance;
            myDriveSettings.VoltsPerRadSecond = newSettings.VoltsPerRadSecond;
            myDriveSettings.MaximumMotorSpeed = newSettings.MaximumMotorSpeed;
            myDriveSettings.MaximumMotorCurrent = newSettings.MaximumMotorCurrent;
            myDriveSettings.MaximumMotorVoltage = newSettings.MaximumMotorVoltage;
            myDriveSettings.MaximumBrakeCurrent = newSettings.MaximumBrakeCurrent;
            myDriveSettings.Aux2PulseAdjust = newSettings.Aux2PulseAdjust;
            myDriveSettings.Aux4PulseAdjust = newSettings.Aux4PulseAdjust;
            myDriveSettings.MotorRunDirection = newSettings.MotorRunDirection;
            myDriveSettings.MinimumLinkVoltage = newSettings.MinimumLinkVoltage;
            SendDriveSettings();
        }
 
        /// <summary>
        /// Adding half of the last kept digit before scaling makes the truncating short cast round
        /// to nearest for values of zero or more: a RotorInductance of 2.47 gives (2.47 + 0.05) ×
        /// 10 = 25.2, which is sent as 25. Each scaled value must fit in a short, so at ×1000 the
        /// RotorResistance and the pulse adjusts must stay below about 32.7.
        /// </summary>
        public void SendDriveSettings()
        {
            TCPIPMessageRecord NewDataMessage = new TCPIPMessageRecord(TCPIPMessageType.SEND_DRIVE_SETTINGS, 18);
            NewDataMessage.Data[0] = (short)((myDriveSettings.RotorInductance + 0.05) * 10.0);
            NewDataMessage.Data[1] = (short)((myDriveSettings.RotorResistance + 0.0005) * 1000.0);
            NewDataMessage.Data[2] = (short)(myDriveSettings.MaximumMotorSpeed + 0.5);
            NewDataMessage.Data[3] = (short)((myDriveSettings.MaximumMotorCurrent + 0.05) * 10.0);
            NewDataMessage.Data[4] = (short)((myDriveSettings.MaximumMotorVoltage + 0.05) * 10.0);
            NewDataMessage.Data[5] = (short)((myDriveSettings.VoltsPerRadSecond + 0.005) * 100.0);
            NewDataMessage.Data[6] = (short)myDriveSettings.RGBrakingMode;
            NewDataMessage.Data[7] = (short)(myDriveSettings.MaximumBrakeCurrent + 0.5);
            NewDataMessage.Data[8] = (short)myDriveSettings.Aux1ControlAction;
            NewDataMessage.Data[9] = (short)myDriveSettings.Aux2ControlAction;
            NewDataMessage.Data[10] = (short)myDriveSettings.Aux3ControlAction;
            NewDataMessage.Data[11] = (short)myDriveSettings.Aux4ControlAction;
            NewDataMessage.Data[12] = (short)((myDriveSettings.Aux2PulseAdjust + 0.0005) * 1000.0);
            NewDataMessage.Data[13] = (short)((myDriveSettings.Aux4PulseAdjust + 0.0005) * 1000.0);
            // Throttles go out unscaled, so a ushort above 32767 cannot be represented as a short.
            NewDataMessage.Data[14] = (short)(myDriveSettings.EcoModeThrottle);
            NewDataMessage.Data[15] = (short)(myDriveSettings.SportModeThrottle);
            NewDataMessage.Data[16] = (short)myDriveSettings.MotorRunDirection;
            NewDataMessage.Data[17] = (short)((myDriveSettings.MinimumLinkVoltage + 0.05) * 10.0);
            SendICEManMessage(NewDataMessage);
        }

        /// <summary>
        /// Needs at least 13 values and reads a 14th if one is present; the four board versions
        /// come in as Major/Minor pairs. The limit and derating values arrive multiplied by 10 and
        /// are divided by 10 here, the inverse of SendDriveConfig.
        /// </summary>
        public void UpdateDriveConfiguration(TCPIPMessageRecord DriveConfiguration)
        {
            DriveConfigUpdated = true;
            RequestDriveConfig = false;
            myDriveHardware.DriverBoardMajor = DriveConfiguration.Data[0];
            myDriveHardware.DriverBoardMinor = DriveConfiguration.Data[1];
            myDriveHardware.DCLinkBoardMajor = DriveConfiguration.Data[2];
            myDriveHardware.DCLinkBoardMinor = DriveConfiguration.Data[3];
            myDriveHardware.InterfaceBoardMajor = DriveConfiguration.Data[4];
            myDriveHardware.InterfaceBoardMinor = DriveConfiguration.Data[5];
            myDriveHardware.ICEManEVBoardMajor = DriveConfiguration.Data[6];
            myDriveHardware.ICEManEVBoardMinor = DriveConfiguration.Data[7];
            myDriveHardware.IGBTCurrentLimit = DriveConfiguration.Data[8] / 10;
            myDriveHardware.OverCurrentLimit = DriveConfiguration.Data[9] / 10;
            myDriveHardware.DeratingReferenceA = DriveConfiguration.Data[10] / 10;
            myDriveHardware.DeratingReferenceB = DriveConfiguration.Data[11] / 10;
            myDriveHardware.DeratingReferenceC = DriveConfiguration.Data[12] / 10;
            // If the reply is shorter, indexing Data[13] throws; the catch turns that into a flash
            // write count of 0 instead of failing the whole update.
            try
            {
                myDriveHardware.FlashWriteCount = DriveConfiguration.Data[13];
            }
            catch
            {
                myDriveHardware.FlashWriteCount = 0;
            }
        }

        /// <summary>
        /// FlashWriteCount is not copied here and is not among the 13 values SendDriveConfig sends.
        /// </summary>
        public void ApplyDriveConfig(DriveHardwareRecord newConfig)
        {
            myDriveHardware.DriverBoardMajor = newConfig.DriverBoardMajor;
            myDriveHardware.DriverBoardMinor = newConfig.DriverBoardMinor;
            myDriveHardware.DCLinkBoardMajor = newConfig.DCLinkBoardMajor;
            myDriveHardware.DCLinkBoardMinor = newConfig.DCLinkBoardMinor;
            myDriveHardware.InterfaceBoardMajor = newConfig.InterfaceBoardMajor;
            myDriveHardware.InterfaceBoardMinor = newConfig.InterfaceBoardMinor;
            myDriveHardware.ICEManEVBoardMajor = newConfig.ICEManEVBoardMajor;
            myDriveHardware.ICEManEVBoardMinor = newConfig.ICEManEVBoardMinor;
            myDriveHardware.IGBTCurrentLimit = newConfig.IGBTCurrentLimit;
            myDriveHardware.OverCurrentLimit = newConfig.OverCurrentLimit;
            myDriveHardware.DeratingReferenceA = newConfig.DeratingReferenceA;
            myDriveHardware.DeratingReferenceB = newConfig.DeratingReferenceB;
            myDriveHardware.DeratingReferenceC = newConfig.DeratingReferenceC;
            SendDriveConfig();
        }

        /// <summary>
        /// Packs the values in the order UpdateDriveConfiguration reads them, e.g. an
        /// IGBTCurrentLimit of 300 goes out as 3000.
        /// </summary>
        public void SendDriveConfig()
        {
            TCPIPMessageRecord NewDataMessage = new TCPIPMessageRecord(TCPIPMessageType.SEND_DRIVE_CONFIGURATION, 13);
            NewDataMessage.Data[0] = (short)myDriveHardware.DriverBoardMajor;
            NewDataMessage.Data[1] = (short)myDriveHardware.DriverBoardMinor;
            NewDataMessage.Data[2] = (short)myDriveHardware.DCLinkBoardMajor;
            NewDataMessage.Data[3] = (short)myDriveHardware.DCLinkBoardMinor;
            NewDataMessage.Data[4] = (short)myDriveHardware.InterfaceBoardMajor;
            NewDataMessage.Data[5] = (short)myDriveHardware.InterfaceBoardMinor;
            NewDataMessage.Data[6] = (short)myDriveHardware.ICEManEVBoardMajor;
            NewDataMessage.Data[7] = (short)myDriveHardware.ICEManEVBoardMinor;
            NewDataMessage.Data[8] = (short)(myDriveHardware.IGBTCurrentLimit * 10);
            NewDataMessage.Data[9] = (short)(myDriveHardware.OverCurrentLimit * 10);
            NewDataMessage.Data[10] = (short)(myDriveHardware.DeratingReferenceA * 10);
            NewDataMessage.Data[11] = (short)(myDriveHardware.DeratingReferenceB * 10);
            NewDataMessage.Data[12] = (short)(myDriveHardware.DeratingReferenceC * 10);
            SendICEManMessage(NewDataMessage);
        }

        /// <summary>
        /// Copies 15 of the record's fields. The other values SendDriveCalibrationData packs, the
        /// external, leg and internal temperature gains and the four Aux current gains, go out as
        /// the record already holds them, from its construction or from the last
        /// UpdateDriveCalibration.
        /// </summary>
        public void ApplyDriveCalibration(DriveCalibrationRecord newSettings)
        {
            myDriveCalibration.KTY1TempGain = newSettings.KTY1TempGain;
            myDriveCalibration.KTY2TempGain = newSettings.KTY2TempGain;
            myDriveCalibration.KTY1TempOffset = newSettings.KTY1TempOffset;
            myDriveCalibration.KTY2TempOffset = newSettings.KTY2TempOffset;
            myDriveCalibration.LegACurrentGain = newSettings.LegACurrentGain;
            myDriveCalibration.LegBCurrentGain = newSettings.LegBCurrentGain;
            myDriveCalibration.LegCCurrentGain = newSettings.LegCCurrentGain;
            myDriveCalibration.LegAVoltageGain = newSettings.LegAVoltageGain;
            myDriveCalibration.LegBVoltageGain = newSettings.LegBVoltageGain;
            myDriveCalibration.LegCVoltageGain = newSettings.LegCVoltageGain;
            myDriveCalibration.DCBusVoltageGain = newSettings.DCBusVoltageGain;
            myDriveCalibration.ThrottleLevelGain = newSettings.ThrottleLevelGain;
            myDriveCalibration.BrakePressureGain = newSettings.BrakePressureGain;
            myDriveCalibration.ThrottleLevelOffset = newSettings.ThrottleLevelOffset;
            myDriveCalibration.BrakePressureOffset = newSettings.BrakePressureOffset;
            SendDriveCalibrationData();
        }

        /// <summary>
        /// This outgoing layout of 26 values differs from the reply UpdateDriveCalibration reads,
        /// so the same index does not name the same quantity in both: KTY1TempOffset goes out at 25
        /// but comes back at 17. Gains use the add-half-then-truncate rounding, e.g. a
        /// DCBusVoltageGain of 1.047 gives 1.052 × 100 = 105.2, which is sent as 105.
        /// </summary>
        public void SendDriveCalibrationData()
        {
            TCPIPMessageRecord NewDataMessage = new TCPIPMessageRecord(TCPIPMessageType.SEND_DRIVE_CALIBRATION, 26);
            NewDataMessage.Data[0] = (short)((myDriveCalibration.DCBusVoltageGain + 0.005) * 100.0);
            NewDataMessage.Data[1] = (short)((myDriveCalibration.LegAVoltageGain + 0.005) * 100.0);
            NewDataMessage.Data[2] = (short)((myDriveCalibration.LegBVoltageGain + 0.005) * 100.0);
            NewDataMessage.Data[3] = (short)((myDriveCalibration.LegCVoltageGain + 0.005) * 100.0);
            NewDataMessage.Data[4] = (short)((myDriveCalibration.LegACurrentGain + 0.05) * 10.0);
            NewDataMessage.Data[5] = (short)((myDriveCalibration.LegBCurrentGain + 0.05) * 10.0);
            NewDataMessage.Data[6] = (short)((myDriveCalibration.LegCCurrentGain + 0.05) * 10.0);
            NewDataMessage.Data[7] = (short)((myDriveCalibration.ThrottleLevelGain + 0.005) * 100.0);
            NewDataMessage.Data[8] = (short)((myDriveCalibration.BrakePressureGain + 0.005) * 100.0);
            NewDataMessage.Data[9] = (short)((myDriveCalibration.ExtTempGain + 0.0005) * 1000.0);
            NewDataMessage.Data[10] = (short)((myDriveCalibration.Aux1CurrentGain + 0.0005) * 1000.0);
            NewDataMessage.Data[11] = (short)((myDriveCalibration.Aux2CurrentGain + 0.0005) * 1000.0);
            NewDataMessage.Data[12] = (short)((myDriveCalibration.Aux3CurrentGain + 0.0005) * 1000.0);
            NewDataMessage.Data[13] = (short)((myDriveCalibration.Aux4CurrentGain + 0.0005) * 1000.0);
            // These two fixed values are sent in every message, whatever the record holds.
            NewDataMessage.Data[14] = 5048;
            NewDataMessage.Data[15] = 1465;
            // Math.Round sends halves to the even neighbour: a KTY2TempGain of 12.25 gives 122.5,
            // sent as 122, while 12.26 gives 122.6, sent as 123.
            NewDataMessage.Data[16] = (short)Math.Round(myDriveCalibration.KTY2TempGain * 10.0F);
            NewDataMessage.Data[17] = (short)Math.Round(myDriveCalibration.KTY1TempGain * 10.0F);
            NewDataMessage.Data[18] = (short)((myDriveCalibration.LegCTempGain + 0.0005) * 1000.0);
            NewDataMessage.Data[19] = (short)((myDriveCalibration.LegBTempGain + 0.0005) * 1000.0);
            NewDataMessage.Data[20] = (short)((myDriveCalibration.LegATempGain + 0.0005) * 1000.0);
            NewDataMessage.Data[21] = (short)((myDriveCalibration.IntTempGain + 0.0005) * 1000.0);
            // The offsets are cast straight to short, so any fraction they hold is dropped toward
            // zero.
            NewDataMessage.Data[22] = (short)myDriveCalibration.ThrottleLevelOffset;
            NewDataMessage.Data[23] = (short)myDriveCalibration.BrakePressureOffset;
            // The temperature offsets may be negative, so they are rounded with Math.Round too:
            // -2.5 goes back as -25.
            NewDataMessage.Data[24] = (short)Math.Round(myDriveCalibration.KTY2TempOffset * 10.0);
            NewDataMessage.Data[25] = (short)Math.Round(myDriveCalibration.KTY1TempOffset * 10.0);
            SendICEManMessage(NewDataMessage);
        }

        /// <summary>
        /// Needs at least 40 values: offsets sit at the low indices and gains from 22 to 39, and
        /// entries 9, 14, 15, 18–21, 31, 36 and 37 are not read. Voltage and current offsets are
        /// stored raw, while KTY offsets come in tenths, e.g. Data[17] = -25 sets KTY1TempOffset to
        /// -2.5. Gains are divided by 100, 10 or 1000, e.g. Data[22] = 105 gives a DCBusVoltageGain
        /// of 1.05.
        /// </summary>
        public void UpdateDriveCalibration(TCPIPMessageRecord CalibrationMessage)
        {
            DriveCalibrationUpdated = true;
            RequestDriveCalibration = false;
            myDriveCalibration.DCBusVoltageOffset = CalibrationMessage.Data[0];
            myDriveCalibration.LegAVoltageOffset = CalibrationMessage.Data[1];
            myDriveCalibration.LegBVoltageOffset = CalibrationMessage.Data[2];
            myDriveCalibration.LegCVoltageOffset = CalibrationMessage.Data[3];
            myDriveCalibration.LegACurrentOffset = CalibrationMessage.Data[4];
            myDriveCalibration.LegBCurrentOffset = CalibrationMessage.Data[5];
            myDriveCalibration.LegCCurrentOffset = CalibrationMessage.Data[6];
            myDriveCalibration.ThrottleLevelOffset = CalibrationMessage.Data[7];
            myDriveCalibration.BrakePressureOffset = CalibrationMessage.Data[8];
            myDriveCalibration.Aux1CurrentOffset = CalibrationMessage.Data[10];
            myDriveCalibration.Aux2CurrentOffset = CalibrationMessage.Data[11];
            myDriveCalibration.Aux3CurrentOffset = CalibrationMessage.Data[12];
            myDriveCalibration.Aux4CurrentOffset = CalibrationMessage.Data[13];
            myDriveCalibration.KTY2TempOffset = CalibrationMessage.Data[16] / 10.0F;
            myDriveCalibration.KTY1TempOffset = CalibrationMessage.Data[17] / 10.0F;
            myDriveCalibration.DCBusVoltageGain = CalibrationMessage.Data[22] / 100.0F;
            myDriveCalibration.LegAVoltageGain = CalibrationMessage.Data[23] / 100.0F;
            myDriveCalibration.LegBVoltageGain = CalibrationMessage.Data[24] / 100.0F;
            myDriveCalibration.LegCVoltageGain = CalibrationMessage.Data[25] / 100.0F;
            myDriveCalibration.LegACurrentGain = CalibrationMessage.Data[26] / 10.0F;
            myDriveCalibration.LegBCurrentGain = CalibrationMessage.Data[27] / 10.0F;
            myDriveCalibration.LegCCurrentGain = CalibrationMessage.Data[28] / 10.0F;
            myDriveCalibration.ThrottleLevelGain = CalibrationMessage.Data[29] / 100.0F;
            myDriveCalibration.BrakePressureGain = CalibrationMessage.Data[30] / 100.0F;
            myDriveCalibration.Aux1CurrentGain = CalibrationMessage.Data[32] / 1000.0F;
            myDriveCalibration.Aux2CurrentGain = CalibrationMessage.Data[33] / 1000.0F;
            myDriveCalibration.Aux3CurrentGain = CalibrationMessage.Data[34] / 1000.0F;
            myDriveCalibration.Aux4CurrentGain = CalibrationMessage.Data[35] / 1000.0F;
            myDriveCalibration.KTY2TempGain = CalibrationMessage.Data[38] / 10.0F;
            myDriveCalibration.KTY1TempGain = CalibrationMessage.Data[39] / 10.0F;
        }

        public void GetAccessLevel(out AccessLevel CurrentLevel)
        {
            CurrentLevel = UserLevel;
        }

        /// <summary>
        /// ValuesChanged reports whether UpdateDriveConfiguration ran since the previous call. A
        /// second call without a new reply returns false along with the same record.
        /// </summary>
        public DriveHardwareRecord GetDriveConfig(out bool ValuesChanged)
        {
            ValuesChanged = DriveConfigUpdated;
            DriveConfigUpdated = false;
            return myDriveHardware;
        }

        /// <summary>
        /// Follows the same read-and-clear pattern as GetDriveConfig, with the flag set by
        /// UpdateDriveSettings.
        /// </summary>
        public DriveSettingsRecord GetDriveSettings(out bool ValuesChanged)
        {
            ValuesChanged = DriveSettingsUpdated;
            DriveSettingsUpdated = false;
            return myDriveSettings;
        }

        /// <summary>
        /// Follows the same read-and-clear pattern as GetDriveConfig, with the flag set by
        /// UpdateDriveCalibration.
        /// </summary>
        public DriveCalibrationRecord GetDriveCalibration(out bool ValuesChanged)
        {
            ValuesChanged = DriveCalibrationUpdated;
            DriveCalibrationUpdated = false;
            return myDriveCalibration;
        }

        public void GetSetPointValue(SetPointIdentifier SetPointID, ref short SetPointValue)
        {
            switch (SetPointID)
            {
                case SetPointIdentifier.EXPORT_POWER_LIMIT:
                    break;

                case SetPointIdentifier.RS485_BAUD_RATE:
                    break;

                case SetPointIdentifier.TCPIP_ADDRESS_LO:
                    break;

                case SetPointIdentifier.TCPIP_ADDRESS_HI:
                    break;

                case SetPointIdentifier.RS485_NODE_ADDRESS:
                    break;

                default:
                    break;
            }
        }

        private int GetBRRFromBaudRate(int BaudRate)
        {
            int ComBRRValue;

            switch (BaudRate)
            {
                case 2400:
                    ComBRRValue = 3905;
                    break;

                case 4800:
                    ComBRRValue = 1952;
                    break;

                case 9600:
                    ComBRRValue = 976;
                    break;

                case 14400:
                    ComBRRValue = 650;
                    break;

                case 19200:
                    ComBRRValue = 487;
                    break;

                case 38400:
                    ComBRRValue = 243;
                    break;

                case 57600:
                    ComBRRValue = 162;
                    break;

                case 115200:
                    ComBRRValue = 80;
                    break;

                case 128000:
                    ComBRRValue = 72;
                    break;

                default:
                    ComBRRValue = 162;
                    break;
            }

            return ComBRRValue;
        }

        private int GetBaudRateFromBRR(short BRRValue)
        {
            int BaudRate = 2400;

            switch(BRRValue)
            {
                case 3905:
                    BaudRate = 2400;
                    break;

                case 1952:
                    BaudRate = 4800;
                    break;

                case 976:
                    BaudRate = 9600;
                    break;

                case 650:
                    BaudRate = 14400;
                    break;

                case 487:
                    BaudRate = 19200;
                    break;

                case 243:
                    BaudRate = 38400;
                    break;

                case 162:
                    BaudRate = 57600;
                    break;

                case 80:
                    BaudRate = 115200;
                    break;

                case 72:
                    BaudRate = 128000;
                    break;
            }

            return BaudRate;
        }

        /// <summary>
        /// This is the address that ReadSettingsFromFile parses and SaveSettingsToFile writes.
        /// </summary>
        public void GetTCPIPAddress(ref IPAddress TCPIPAddress)
        {
            TCPIPAddress = myDriveSettings.TCPIPAddress;
        }

        /// <summary>
        /// String.Copy throws ArgumentNullException when RS485ComPortName is null. The node address
        /// is cast to byte, so it must lie in 0–255 to come through intact.
        /// </summary>
        public void GetSerialPortSettings(out string PortName, out int BaudRate, ref byte NodeAddress)
        {
            PortName = String.Copy(myDriveSettings.RS485ComPortName);
            BaudRate = myDriveSettings.RS485ComBaudRate;
            NodeAddress = (byte)myDriveSettings.RS485NodeAddress;
        }

        /// <summary>
        /// RS485CommsActive lives in the settings record but is not part of the drive settings
        /// message or the settings file.
        /// </summary>
        public bool IsRS485Active() 
        { 
            return myDriveSettings.RS485CommsActive; 
        }

        public void SetRS485CommsState(bool State)
        {
            myDriveSettings.RS485CommsActive = State;
        }

        public short GetTabPageViewIndex()
        {
            return TabPageIndex;
        }

        /// <summary>
        /// The index is stored as given, with no range check; InitialiseSettings resets it to 0.
        /// </summary>
        public void SetTabPageViewIndex(short Index)
        {
            TabPageIndex = Index;
        }
    }
}
