/*
 * Turns charger status, settings and calibration messages into scaled readings, keeps recent
 * readings in a ring buffer for graphs, and packs edited settings and calibration back into
 * messages. InitialiseChargerRecord must run first. It allocates the 1200-sample history and binds
 * the send delegate; before that the history arrays are null and any send would call a null
 * delegate. Each status message goes through UpdateChargerStatus into LogChargerData, which writes
 * one sample at WriteIndex. GetDisplayData later reads the newest samples behind that index and
 * sizes the y axis from the last 300. Settings and calibration each pair an Updated flag, set when
 * a reply arrives and cleared by the matching Get method, with a Request flag that is cleared on
 * arrival.
 */
using System;
using System.Drawing;
using Inverter.ICEManComms;
using Inverter.Timer;

namespace Inverter.Data
{
public class ChargerData
{
    /// <summary>
    /// Sets every reading to zero and every state to offline or disconnected, then replaces history
    /// with a new 1200-sample buffer, so earlier samples are lost and WriteIndex starts again at 0.
    /// Both handles are cast to their interface types, and a handle of any other type throws
    /// InvalidCastException. ChargerCalibrationUpdated and RequestChargerCalibration are not reset
    /// here.
    /// </summary>
    public void InitialiseChargerRecord(object ICEManHandleObject, object RS485HandleObject)
    {
        // Are the records currently up to date
        ChargerSettingsUpdated = false;
        RequestChargerSettings = false;

        // Closed existing log file
        LogFileOpen = false;

        // Charger data
        ErrorState = ErrorStatus.NO_ERROR;
        BatteryState = BatteryStatus.DISCONNECTED;
        UtilityState = UtilityStatus.OFFLINE;
        ProgramMode = ChargerStatus.CHARGER_OFFLINE;

        ACJouleTotalIn = 0;
        DCJouleTotalOut = 0;
        CoulombTotalOut = 0;

        ACPower = 0.0;             // in Watts
        ACCurrent = 0.0;           // in Amps
        ACVoltage = 0.0;           // in Volts
        ACFrequency = 0.0;         // in Hz

        BatteryPower = 0.0;        // in Watts
        BatteryCurrent = 0.0;      // in Amps
        BatteryVoltage = 0.0;      // in Volts

        HVLinkCurrent = 0.0;       // in Amps
        HVLinkVoltage = 0.0;       // in Volts

        HeatsinkTemp = 0.0;        // in °C
        InternalTemp = 0.0;        // in °C

        Efficiency = 0.0;          // in %

        // Create the history buffers
        history = new ChargerDataRecord(1200);

        // Map to the interfaces
        RS485Interface  RS485Record = (RS485Interface)RS485HandleObject;
        ICEManInterface ICEManRecord = (ICEManInterface)ICEManHandleObject;

        // SendChargerSettings and SendChargerCalibrationData both send through this delegate, so
        // it must be bound before either is called.
        SendICEManMessage = new DelegateSendICEManMessage(ICEManRecord.SendICEManMessage);
    }

    public void UpdateChargerStatus(TCPIPMessageRecord ChargerMessage)
    {
        // Words 0 to 3 are cast straight to enum types, so a number with no named member is still
        // stored as it is.
        ProgramMode     = (ChargerStatus)ChargerMessage.Data[0];
        ErrorState      = (ErrorStatus)ChargerMessage.Data[1];
        BatteryState    = (BatteryStatus)ChargerMessage.Data[2];
        UtilityState    = (UtilityStatus)ChargerMessage.Data[3];

        // Each raw word is divided by the fixed-point scale of its field. Power is in whole watts,
        // AC and battery current in hundredths (1234 gives 12.34 A), voltages in tenths (2305
        // gives 230.5 V) and temperatures in hundredths.
        ACPower         = ChargerMessage.Data[4];
        ACCurrent       = ChargerMessage.Data[5] / 100.0;
        ACVoltage       = ChargerMessage.Data[6] / 10.0;
        // The ushort cast reads the word as unsigned, so frequencies in thousandths above 32.767
        // Hz do not turn negative; the bit pattern of 50000 gives 50.000 Hz.
        ACFrequency     = (ushort)ChargerMessage.Data[7] / 1000.0;

        HVLinkVoltage   = ChargerMessage.Data[8] / 10.0;

        BatteryPower    = ChargerMessage.Data[9];
        BatteryCurrent  = ChargerMessage.Data[10] / 100.0;
        BatteryVoltage  = ChargerMessage.Data[11] / 10.0;

        InternalTemp    = ChargerMessage.Data[12] / 100.0;
        HeatsinkTemp    = ChargerMessage.Data[13] / 100.0;

        // Each total is spread over two words, low word first. The ushort casts stop a low word
        // with its top bit set from being sign-extended. For example, low 40000 and high 2 give
        // 40000 + 2 × 65536 = 171072.
        ACJouleTotalIn  = ((ushort)ChargerMessage.Data[14]) + ((uint)(ushort)ChargerMessage.Data[15] << 16);
        DCJouleTotalOut = ((ushort)ChargerMessage.Data[16]) + ((uint)(ushort)ChargerMessage.Data[17] << 16);
        CoulombTotalOut = ((ushort)ChargerMessage.Data[18]) + ((uint)((ushort)ChargerMessage.Data[19])<<16);

        // Log the updated data
        LogChargerData();
    }

    /// <summary>
    /// Works out RealTimeEfficiency and appends the current readings as one history sample.
    /// UpdateChargerStatus calls it once per message, so calling it anywhere else stores the same
    /// readings again as an extra sample.
    /// </summary>
    public void LogChargerData()
    {
        LogCount++;
        if (LogCount >= 60)
        {
            LogCount = 0;
        }

        // Efficiency is only meaningful while charging with power coming in. For example, 900 W
        // out of 1000 W in gives 90 %, and every other case reports 0.
        if (ProgramMode == ChargerStatus.CHARGER_MODE && ACPower != 0)
            RealTimeEfficiency = 100.0 * Math.Abs(BatteryPower / ACPower);
        else
            RealTimeEfficiency = 0.0;

        // Save analogue data points into the RECORD
        history.ACPower[history.WriteIndex]       = ACPower;
        history.ACCurrent[history.WriteIndex]     = ACCurrent;
        history.ACVoltage[history.WriteIndex]     = ACVoltage;
        history.ACFrequency[history.WriteIndex]   = ACFrequency;

        history.HVLinkCurrent[history.WriteIndex] = HVLinkCurrent;
        history.HVLinkVoltage[history.WriteIndex] = HVLinkVoltage;

        history.BatteryPower[history.WriteIndex]   = BatteryPower;
        history.BatteryCurrent[history.WriteIndex] = BatteryCurrent;
        history.BatteryVoltage[history.WriteIndex] = BatteryVoltage;

        // The main window shows the internal temperature as the ambient one.
        history.AmbientTemp[history.WriteIndex]    = InternalTemp;
        history.HeatsinkTemp[history.WriteIndex]   = HeatsinkTemp;

        // Update the write index
        history.WriteIndex++;
        // With BufferSize 1200, the write after index 1199 goes to 0 and overwrites the oldest
        // sample. From then on, WriteIndex always points at the oldest sample.
        if (history.WriteIndex == history.BufferSize)
            history.WriteIndex = 0;
    }

    /// <summary>
    /// Only the sample values are zeroed. WriteIndex is left as it is, so new samples carry on from
    /// the same slot.
    /// </summary>
    public void ClearHistoryData()
    {
        for(int i=0; i<history.BufferSize; i++)
        {
            history.ACPower[i]               = 0;
            history.ACCurrent[i]             = 0;
            history.ACVoltage[i]             = 0;
            history.ACFrequency[i]           = 0;

            history.HVLinkCurrent[i]         = 0;
            history.HVLinkVoltage[i]         = 0;

            history.BatteryPower[i]          = 0;
            history.BatteryCurrent[i]        = 0;
            history.BatteryVoltage[i]        = 0;

            history.AmbientTemp[i]           = 0;
            history.HeatsinkTemp[i]          = 0;
        }
    }

    /// <summary>
    /// Undoes the scaling used by SendChargerSettings, so a round trip keeps two decimals of
    /// current, one decimal of voltage, and whole watts and hertz. Only these ten fields are
    /// changed; the address, RS485 fields and meter units keep their values.
    /// </summary>
    public void UpdateChargerSettings(TCPIPMessageRecord ChargerSettings)
    {
       // Set update settings flag
        ChargerSettingsUpdated = true;
        RequestChargerSettings = false;

        myChargerSettings.MaximumChargePower        = ChargerSettings.Data[0];
        myChargerSettings.MinimumChargeCurrent      = ChargerSettings.Data[1] / 100.0f;
        myChargerSettings.MaximumChargeCurrent      = ChargerSettings.Data[2] / 100.0f;
        myChargerSettings.MaximumChargeVoltage      = ChargerSettings.Data[3] / 10.0f;
        // The word is cast to PowerUpAction without any range check.
        myChargerSettings.UtilityConnectAction      = (PowerUpAction)ChargerSettings.Data[4];
        myChargerSettings.MaximumUtilityPowerIn     = ChargerSettings.Data[5];
        myChargerSettings.MinimumUtilityVoltage     = ChargerSettings.Data[6] / 10.0f;
        myChargerSettings.MaximumUtilityVoltage     = ChargerSettings.Data[7] / 10.0f;
        // Frequency limits arrive in whole hertz, unlike the status frequency, which is in
        // thousandths.
        myChargerSettings.MinimumUtilityFrequency   = ChargerSettings.Data[8];
        myChargerSettings.MaximumUtilityFrequency   = ChargerSettings.Data[9];
    }

    /// <summary>
    /// Reads the flag and then clears it, so a second call returns false until the next settings
    /// reply arrives. The record is a struct, so the caller gets a copy, and editing that copy has
    /// no effect here until it is passed to ApplyChargerSettings.
    /// </summary>
    public ChargerSettingsRecord GetChargerSettings(out bool ValuesChanged)
    {
        // Return the charger settings record
        ValuesChanged = ChargerSettingsUpdated;

        // Clear the update flag
        ChargerSettingsUpdated = false;

        return myChargerSettings;
    }

    /// <summary>
    /// Stores the ten limits before sending, so a later GetChargerSettings returns them even before
    /// the charger replies; ValuesChanged is left unchanged. The communication fields in
    /// myChargerSettings are kept.
    /// </summary>
    public void ApplyChargerSettings(ChargerSettingsRecord newSettings)
    {
        myChargerSettings.MaximumChargePower = newSettings.MaximumChargePower;
        myChargerSettings.MinimumChargeCurrent = newSettings.MinimumChargeCurrent;
        myChargerSettings.MaximumChargeCurrent = newSettings.MaximumChargeCurrent;
        myChargerSettings.MaximumChargeVoltage = newSettings.MaximumChargeVoltage;
        myChargerSettings.UtilityConnectAction = newSettings.UtilityConnectAction;
        myChargerSettings.MaximumUtilityPowerIn = newSettings.MaximumUtilityPowerIn;
        myChargerSettings.MinimumUtilityVoltage = newSettings.MinimumUtilityVoltage;
        myChargerSettings.MaximumUtilityVoltage = newSettings.MaximumUtilityVoltage;
        myChargerSettings.MinimumUtilityFrequency = newSettings.MinimumUtilityFrequency;
        myChargerSettings.MaximumUtilityFrequency = newSettings.MaximumUtilityFrequency;

        // function send settings to the charger
        SendChargerSettings();
    }

    /// <summary>
    /// Packs the ten words in the same order UpdateChargerSettings reads them. Each value gets half
    /// a unit of its scale added before the short cast truncates it, so positive values round to
    /// the nearest unit. For example, 9.996 A becomes (9.996 + 0.005) × 100 = 1000.1, which is sent
    /// as 1000.
    /// </summary>
    public void SendChargerSettings()
    {
        // Length of message is in WORD/RECORDS
        TCPIPMessageRecord NewChargerSettings = new TCPIPMessageRecord(TCPIPMessageType.SEND_CHARGER_SETTINGS,10);

        NewChargerSettings.Data[0] = (short)(myChargerSettings.MaximumChargePower + 0.5);
        NewChargerSettings.Data[1] = (short)((myChargerSettings.MinimumChargeCurrent + 0.005) * 100.0);
        NewChargerSettings.Data[2] = (short)((myChargerSettings.MaximumChargeCurrent + 0.005) * 100.0);
        NewChargerSettings.Data[3] = (short)((myChargerSettings.MaximumChargeVoltage + 0.05) * 10.0);
        // The enum goes out as its underlying number, which UpdateChargerSettings casts back.
        NewChargerSettings.Data[4] = (short)myChargerSettings.UtilityConnectAction;
        NewChargerSettings.Data[5] = (short)(myChargerSettings.MaximumUtilityPowerIn + 0.5);
        NewChargerSettings.Data[6] = (short)((myChargerSettings.MinimumUtilityVoltage + 0.05) * 10.0);
        NewChargerSettings.Data[7] = (short)((myChargerSettings.MaximumUtilityVoltage + 0.05) * 10.0);
        NewChargerSettings.Data[8] = (short)(myChargerSettings.MinimumUtilityFrequency + 0.5);
        NewChargerSettings.Data[9] = (short)(myChargerSettings.MaximumUtilityFrequency + 0.5);

        SendICEManMessage(NewChargerSettings);
    }

    /// <summary>
    /// Works the same way as GetChargerSettings: the Updated flag is read and cleared, and the
    /// struct is returned as a copy.
    /// </summary>
    public ChargerCalibrationRecord GetChargerCalibration(out bool ValuesChanged)
    {
        // Return the charger Calibration record
        ValuesChanged = ChargerCalibrationUpdated;

        // Clear the update flag
        ChargerCalibrationUpdated = false;

        return myChargerCalibration;
    }

    /// <summary>
    /// Words 0 to 6 are offsets, kept as whole numbers. Words 7 to 13 are gains: the two current
    /// gains are in thousandths (8000 gives 8.000) and the other gains in hundredths. This
    /// calibration record is filled only by this method and by UpdateChargerGainData.
    /// </summary>
    public void UpdateChargerCalibration(TCPIPMessageRecord CalibrationMessage)
    {
       // Set update Calibration flag
        ChargerCalibrationUpdated = true;
        RequestChargerCalibration = false;

        myChargerCalibration.UtilityCurrentOffset   = CalibrationMessage.Data[0];
        myChargerCalibration.UtilityVoltageOffset   = CalibrationMessage.Data[1];
        myChargerCalibration.DCBusVoltageOffset     = CalibrationMessage.Data[2];
        myChargerCalibration.ChargeCurrentOffset    = CalibrationMessage.Data[3];
        myChargerCalibration.ChargeVoltageOffset    = CalibrationMessage.Data[4];
        myChargerCalibration.HeatsinkTempOffset     = CalibrationMessage.Data[5];
        myChargerCalibration.InternalTempOffset     = CalibrationMessage.Data[6];

        myChargerCalibration.UtilityCurrentGain     = CalibrationMessage.Data[7] / 1000.0f;
        myChargerCalibration.UtilityVoltageGain     = CalibrationMessage.Data[8] / 100.0f;
        myChargerCalibration.DCBusVoltageGain       = CalibrationMessage.Data[9] / 100.0f;
        myChargerCalibration.ChargeCurrentGain      = CalibrationMessage.Data[10] / 1000.0f;
        myChargerCalibration.ChargeVoltageGain      = CalibrationMessage.Data[11] / 100.0f;
        myChargerCalibration.HeatsinkTempGain       = CalibrationMessage.Data[12] / 100.0f;
        myChargerCalibration.InternalTempGain       = CalibrationMessage.Data[13] / 100.0f;
    }

    /// <summary>
    /// Copies the seven gains and the two temperature offsets, then sends the result.
    /// The other calibration fields keep their last received values.
    /// </summary>
    public void UpdateChargerGainData(ChargerCalibrationRecord newSettings)
    {
        myChargerCalibration.DCBusVoltageGain       = newSettings.DCBusVoltageGain;
        myChargerCalibration.ChargeCurrentGain      = newSettings.ChargeCurrentGain;
        myChargerCalibration.ChargeVoltageGain      = newSettings.ChargeVoltageGain;
        myChargerCalibration.UtilityCurrentGain     = newSettings.UtilityCurrentGain;
        myChargerCalibration.UtilityVoltageGain     = newSettings.UtilityVoltageGain;
        myChargerCalibration.HeatsinkTempGain       = newSettings.HeatsinkTempGain;
        myChargerCalibration.InternalTempGain       = newSettings.InternalTempGain;
        myChargerCalibration.HeatsinkTempOffset     = newSettings.HeatsinkTempOffset;
        myChargerCalibration.InternalTempOffset     = newSettings.InternalTempOffset;

        // function send settings to the charger
        SendChargerCalibrationData();
    }

    /// <summary>
    /// Sends nine words: the seven gains at 0 to 6, then the heatsink and internal temperature
    /// offsets at 7 and 8. This is a different layout from the fourteen-word calibration message
    /// read by UpdateChargerCalibration. The other five offsets are not sent. Gains are rounded to
    /// their scale, so a heatsink gain of 3.756 becomes (3.756 + 0.005) × 100 = 376.1, which is
    /// sent as 376.
    /// </summary>
    public void SendChargerCalibrationData()
    {
        // Length of message is in WORD/RECORDS
        TCPIPMessageRecord NewChargerCalibration = new TCPIPMessageRecord(TCPIPMessageType.SEND_CHARGER_CALIBRATION, 9);

        NewChargerCalibration.Data[0]  = (short)((myChargerCalibration.UtilityCurrentGain + 0.0005) * 1000.0);
        NewChargerCalibration.Data[1]  = (short)((myChargerCalibration.UtilityVoltageGain + 0.005) * 100.0);
        NewChargerCalibration.Data[2]  = (short)((myChargerCalibration.DCBusVoltageGain + 0.005) * 100.0);
        NewChargerCalibration.Data[3]  = (short)((myChargerCalibration.ChargeCurrentGain + 0.0005) * 1000.0);
        NewChargerCalibration.Data[4]  = (short)((myChargerCalibration.ChargeVoltageGain + 0.005) * 100.0);
        NewChargerCalibration.Data[5]  = (short)((myChargerCalibration.HeatsinkTempGain + 0.005) * 100.0);
        NewChargerCalibration.Data[6]  = (short)((myChargerCalibration.InternalTempGain + 0.005) * 100.0);

        NewChargerCalibration.Data[7]  = (short)(myChargerCalibration.HeatsinkTempOffset + 0.5);
        NewChargerCalibration.Data[8]  = (short)(myChargerCalibration.InternalTempOffset + 0.5);

        SendICEManMessage(NewChargerCalibration);
    }

    /// <summary>
    /// Returns the label for the same view types that GetDisplayData graphs. TEMPERATURE labels the
    /// AmbientTemp series, which holds the internal temperature.
    /// </summary>
    public string GetYAxisName(ChargerDataType ViewType)
    {
        string DataName;

        switch (ViewType)
        {
            case ChargerDataType.BATTERY_POWER:
                DataName = "Battery Power(W)";
                break;
            case ChargerDataType.BATTERY_CURRENT:
                DataName = "Battery Current(A)";
                break;
            case ChargerDataType.BATTERY_VOLTAGE:
                DataName = "Battery Voltage(V)";
                break;
            case ChargerDataType.HV_LINK_CURRENT:
                DataName = "HV Link Current(A)";
                break;
            case ChargerDataType.HV_LINK_VOLTAGE:
                DataName = "HV Link Voltage(V)";
                break;
            case ChargerDataType.UTILITY_POWER:
                DataName = "AC Power(W)";
                break;
            case ChargerDataType.UTILITY_CURRENT:
                DataName = "AC Current(A)";
                break;
            case ChargerDataType.UTILITY_VOLTAGE:
                DataName = "Utility Voltage(V)";
                break;
            case ChargerDataType.TEMPERATURE:
                DataName = "Temperature(C)";
                break;
            // Any other view type, including ones GetDisplayData cannot graph, gets the label
            // "Unknown".
            default:
                DataName = "Unknown";
                break;
        }

        return DataName;
    }
    /// <summary>
    /// Returns the last NoPts samples for the chosen view, together with axis limits. An
    /// unrecognised view leaves the series zeroed and the default axis of 0 to 10 in steps of 2.
    /// </summary>
    public PointF[] GetDisplayData(int NoPts, ChargerDataType ViewType, out int yMin, out int yMax, out int yInterval)
    {
        yMin = 0;
        yMax = 10;
        yInterval = 2;

        // The array always has 300 points, so NoPts must not exceed 300. Points after NoPts stay
        // at (0, 0).
        PointF[] Series = new PointF[300];

        // The axis limits always come from the last 300 samples, whatever NoPts is, so a shorter
        // plot can sit inside a wider axis.
        switch (ViewType)
        {
            case ChargerDataType.BATTERY_POWER:
                CopyDisplayData(ref Series, history.BatteryPower, NoPts);
                GetYLabelInformation(history.BatteryPower, out yMin, out yMax, out yInterval);
                break;
            case ChargerDataType.BATTERY_CURRENT:
                CopyDisplayData(ref Series, history.BatteryCurrent, NoPts);
                GetYLabelInformation(history.BatteryCurrent, out yMin, out yMax, out yInterval);
                break;
            case ChargerDataType.BATTERY_VOLTAGE:
                CopyDisplayData(ref Series, history.BatteryVoltage, NoPts);
                GetYLabelInformation(history.BatteryVoltage, out yMin, out yMax, out yInterval);
                break;
            case ChargerDataType.HV_LINK_CURRENT:
                CopyDisplayData(ref Series, history.HVLinkCurrent, NoPts);
                GetYLabelInformation(history.HVLinkCurrent, out yMin, out yMax, out yInterval);
                break;
            case ChargerDataType.HV_LINK_VOLTAGE:
                CopyDisplayData(ref Series, history.HVLinkVoltage, NoPts);
                GetYLabelInformation(history.HVLinkVoltage, out yMin, out yMax, out yInterval);
                break;
            case ChargerDataType.UTILITY_POWER:
                CopyDisplayData(ref Series, history.ACPower, NoPts);
                GetYLabelInformation(history.ACPower, out yMin, out yMax, out yInterval);
                break;
            case ChargerDataType.UTILITY_CURRENT:
                CopyDisplayData(ref Series, history.ACCurrent, NoPts);
                GetYLabelInformation(history.ACCurrent, out yMin, out yMax, out yInterval);
                break;
            case ChargerDataType.UTILITY_VOLTAGE:
                CopyDisplayData(ref Series, history.ACVoltage, NoPts);
                GetYLabelInformation(history.ACVoltage, out yMin, out yMax, out yInterval);
                break;
            case ChargerDataType.TEMPERATURE:
                CopyDisplayData(ref Series, history.AmbientTemp, NoPts);
                GetYLabelInformation(history.AmbientTemp, out yMin, out yMax, out yInterval);
                break;
            default:
                break;
        }
        return Series;
    }

    /// <summary>
    /// Starts NoPts samples behind the write index, so the latest points come out oldest first.
    /// With WriteIndex = 100, NoPts = 300 and BufferSize = 1200, reading begins at 1000 and wraps
    /// to 0 after 1199. X values run from 1 upward.
    /// </summary>
    private void CopyDisplayData(ref PointF[] Series, Double[] DataSource, int NoPts)
    {
        int Read_Index = history.WriteIndex - NoPts;
        if (Read_Index < 0)
            Read_Index = Read_Index + history.BufferSize;

        float XVal;

        for (int i = 0; i < NoPts; i++)
        {
            XVal = i + 1;
            Series[i] = new PointF(XVal, (float)DataSource[Read_Index++]);
            if (Read_Index >= history.BufferSize)
                Read_Index = 0;
        }
    }

    /// <summary>
    /// Scans the last 300 samples for their minimum and maximum, then picks a tick step from
    /// the span. The limits are snapped to multiples of that step. The window must not be larger
    /// than the buffer.
    /// </summary>
    public void GetYLabelInformation(Double[] DataSource, out int yMin, out int yMax, out int yInterval)
    {
        // With WriteIndex 0 and BufferSize 1200, the scan starts at 900. If BufferSize were below
        // 300, the index would stay negative after the wrap and the read would throw.
        int Read_Index = history.WriteIndex - 300;
        if (Read_Index < 0)
            Read_Index = Read_Index + history.BufferSize;

        // Both limits start from the first sample, so a window where every value is equal gives a
        // span of 0 and a step of 1.
        double YMinVal = DataSource[Read_Index];
        double YMaxVal = DataSource[Read_Index];

        for (int i = 0; i < 300; i++)
        {
            if (DataSource[Read_Index] < YMinVal)
                YMinVal = DataSource[Read_Index];
            else if (DataSource[Read_Index] > YMaxVal)
                YMaxVal = DataSource[Read_Index];

            Read_Index++;
            if (Read_Index >= history.BufferSize)
                Read_Index = 0;
        }

        // Work out the y label spacing
        double DataSpan = YMaxVal - YMinVal;
        // The step is the first one whose threshold covers the span. yMax is always one step above
        // the truncated maximum, so a maximum of exactly 40 with step 10 gives 50. For AC voltages
        // from 236.4 to 245.8, the span is 9.4 and the step 2, which gives yMax 2 × (122 + 1) =
        // 246 and yMin 2 × (118 − 1) = 234. Division truncates toward zero, so a minimum of −12
        // with step 5 gives 5 × (−2 − 1) = −15.
        if (DataSpan <= 5.0)
            yInterval = 1;
        else if (DataSpan <= 10.0)
            yInterval = 2;
        else if (DataSpan <= 25.0)
            yInterval = 5;
        else if (DataSpan <= 50.0)
            yInterval = 10;
        else if (DataSpan <= 100.0)
            yInterval = 20;
        else if (DataSpan <= 250.0)
            yInterval = 50;
        else if (DataSpan <= 500.0)
            yInterval = 100;
        else if (DataSpan <= 1000.0)
            yInterval = 200;
        else if (DataSpan <= 2000.0)
            yInterval = 500;
        else if (DataSpan <= 5000.0)
            yInterval = 1000;
        else if (DataSpan <= 10000.0)
            yInterval = 2000;
        else if (DataSpan <= 20000.0)
            yInterval = 5000;
        else if (DataSpan <= 50000.0)
            yInterval = 10000;
        else
            yInterval = 20000;

        // Work out the y Max
        yMax = yInterval * ((Int32)(YMaxVal / yInterval) + 1);

        // Work out the y Min
        if (YMinVal == 0.0)
            yMin = 0;
        else
            yMin = yInterval * ((Int32)(YMinVal / yInterval) - 1);
    }
    // Variables
    // History buffers
    public ChargerDataRecord    history = new ChargerDataRecord();          // History buffers are used for the current graph.

    // Management variables
    public      bool            ChargerSettingsUpdated;
    /// <summary>
    /// Cleared by InitialiseChargerRecord and when a settings reply arrives.
    /// </summary>
    public      bool            RequestChargerSettings;
    /// <summary>
    /// Set by UpdateChargerCalibration and cleared by GetChargerCalibration.
    /// </summary>
    public      bool            ChargerCalibrationUpdated;
    public      bool            RequestChargerCalibration;
    public      bool            LogFileOpen;

    // Status variables
    public      ErrorStatus     ErrorState;
    /// <summary>
    /// LogChargerData works out a non-zero efficiency only while this is CHARGER_MODE.
    /// </summary>
    public      ChargerStatus   ProgramMode;
    public      BatteryStatus   BatteryState;
    public      UtilityStatus   UtilityState;

    // Accumulator values
    public       UInt32         ACJouleTotalIn;
    /// <summary>
    /// Like ACJouleTotalIn, these totals are built from a low and a high word, so they range from 0
    /// to 4294967295.
    /// </summary>
    public       UInt32         DCJouleTotalOut;
    public       UInt32         CoulombTotalOut;

    // String values for real-time logging
    public       string         OperatingLogFile;
    /// <summary>
    /// LogChargerData steps this from 0 to 59 and resets it to 0 when it reaches 60.
    /// </summary>
    public       Int16          LogCount = 0;

    // Real-time data, means the opertor can just read this value off the screen.
    public      double          ACPower;           // in Watts
    public      double          ACCurrent;         // in Amps
    public      double          ACVoltage;         // in Volts
    public      double          ACFrequency;       // in Hz

    public      double          BatteryPower;      // in Watts
    public      double          BatteryCurrent;    // in Amps
    public      double          BatteryVoltage;    // in Volts

    public      double          HVLinkCurrent;     // in Amps
    public      double          HVLinkVoltage;     // in Volts

    public      double          HeatsinkTemp;      // in °C
    public      double          InternalTemp;      // in °C

    public      double          Efficiency;        // in %
    /// <summary>
    /// A percentage set by LogChargerData on every sample. It is 0 unless the charger is in
    /// CHARGER_MODE with non-zero AC power.
    /// </summary>
    public      double          RealTimeEfficiency; 

    // Charger settings
    public      ChargerSettingsRecord myChargerSettings = new ChargerSettingsRecord(true);

    // Charger calibration
    public ChargerCalibrationRecord myChargerCalibration = new ChargerCalibrationRecord(true);

    // Communication functions that are required
    private DelegateSendICEManMessage   SendICEManMessage;
}
}
