/*
 * Delegate signatures through which the data objects, communications layer and forms call each
 * other's methods. A method is bound by wrapping it, as DiagnosticData.Initialise wraps
 * DriveData.SaveOperatingDataToErrorFile. Most Update delegates carry one TCPIPMessageRecord to a
 * parser such as DiagnosticData.UpdateErrorStatus or FirmwareData.UpdateEEPROMData, while the
 * RS485 ones carry an RS485MessageRecord. Get delegates with an out Boolean return a record and a
 * flag in one call. A method must match the parameter types and out or ref modifiers exactly to be
 * bound.
 */
using System;
using System.Net;

using Inverter.ICEManComms;
using Inverter.Data;
using Inverter.UserControls;

namespace Inverter.Data {
	//******* Delegate Definitions *******
	public delegate void DelegateAckBMSBoardSettings();
	public delegate void DelegateApplyDriveCalibration(DriveCalibrationRecord newSettings);
	public delegate void DelegateApplyDriveConfig(DriveHardwareRecord newConfig);
	public delegate void DelegateApplyDriveSettings(DriveSettingsRecord newSettings);
	public delegate void DelegateApplyChargerSettings(ChargerSettingsRecord newSettings);
	public delegate void DelegateApplyPackMasterGainData(PMGainDataRecord PackMasterCalibration);
	public delegate void DelegateApplyPackMasterSettings(PMSettingsRecord newSettings);
	public delegate bool DelegateCheckForNewData();
	public delegate void DelegateGetAccessLevel(out AccessLevel CurrentLevel);
	public delegate void DelegateGetExportPower(ushort theBar, out uint S1BarCount, out uint S2BarCount);
	/// <summary>
	/// The bound method must assign both out values on every path, so the board count and flag come
	/// back with the record in one call.
	/// </summary>
	public delegate BMSBoardRecord DelegateGetBMSBoardRecord(ushort BMSBoardIndex, out ushort NumberBMSBoards, out bool ValuesUpdated);
	public delegate double DelegateGetCellVoltage(ushort Boardindex, ushort CellNumber);
	public delegate DriveCalibrationRecord DelegateGetDriveCalibration(out Boolean ValuesChanged);
	public delegate DriveHardwareRecord DelegateGetDriveConfig(out Boolean ValuesChange);
	public delegate DriveSettingsRecord DelegateGetDriveSettings(out Boolean ValuesChanged);
	public delegate ChargerCalibrationRecord DelegateGetChargerCalibration(out Boolean ValuesChanged);
	public delegate ChargerSettingsRecord DelegateGetChargerSettings(out Boolean ValuesChanged);
	public delegate string DelegateGetDataSeriesTitle(int Series);
	public delegate ScopeDataRecord DelegateGetDataToDisplay();
	public delegate System.DateTime DelegateGetDisplayDate();
	public delegate string[] DelegateGetErrorInformation();
	public delegate void	 DelegateGetHallSensorData(out double[] HallData);
	public delegate float	 DelegateGetDailyExportTotal();
	/// <summary>
	/// FirmwareData.GetHexStrings fits this. The offset is a row number, multiplied by 16 to give
	/// the first address, so offset 3 shows bytes 0x30 to 0x3F.
	/// </summary>
	public delegate string[] DelegateGetHexStrings(Int16 Offset);
	public delegate string[] DelegateGetICEManInformation();
	public delegate TCPIPMessageRecord DelegateGetICEManMessage(int MessageIndex);
	public delegate PMGainDataRecord DelegateGetPackMasterGainData(out Boolean ValuesChanged);
	public delegate PMSettingsRecord DelegateGetPackMasterSettings(out Boolean ValuesChanged);
	public delegate void	DelegateGetPhaseInformation(out double[] PhaseData);
	public delegate void	DelegateGetPowerRange(out int yMaximum, out int yInterval);
	public delegate RS485MessageRecord DelegateGetRS485Message(int MessageIndex);
	public delegate int DelegateGetRS485MessageCount(bool FirstTime);
	/// <summary>
	/// PortName and BaudRate are out and must be set by the callee. NodeAddress is ref, so it must
	/// hold a value before the call, and the callee may leave it unchanged.
	/// </summary>
	public delegate void DelegateGetSerialPortSettings(out string PortName, out int BaudRate, ref byte NodeAddress);
	public delegate void DelegateGetSetPointValue(SetPointIdentifier SetPointID, ref Int16 SetPointValue);
	/// <summary>
	/// ref lets the callee replace the caller's IPAddress reference; the caller must assign the
	/// variable first, even if only to null.
	/// </summary>
	public delegate void DelegateGetTCPIPAddress(ref IPAddress TCPIPAddress);
	public delegate int DelegateGetTCPIPMessageCount(bool FirstTime);
	public delegate TCPIPStatistics DelegateGetTCPIPStatistics();
	public delegate void DelegateGetTimePeriod(out int XAxisMin, out int XAxisMax, out int XLabelInterval, out int NumberBars);
	public delegate short DelegateGetTabPageViewIndex();
	public delegate void DelegateGetXLabelInformation(out AxisRecord xAxis, out int NoSeries, out int NoPts);
	/// <summary>
	/// y1Axis is out, but scopeData is an array, so the callee sees and may change the caller's
	/// elements.
	/// </summary>
	public delegate void DelegateGetYLabelInformation(out AxisRecord y1Axis, float[] scopeData, bool AutoScale);
	public delegate void DelegateGetWindowOptions(out bool saveData, out int dataType);



	/// <summary>
	/// Both axes are ref, so one call can read and adjust the two records together.
	/// </summary>
	public delegate void DelegateLinkYAxisInformation(ref AxisRecord y1Axis, ref AxisRecord y2Axis);

	public delegate void DelegateLogTCPIPMessage(TCPIPMessageRecord newMessage);
	public delegate void DelegateLogRS485Message(RS485MessageRecord newMessage);


	public delegate void DelegateProcessScopeData(TCPIPMessageRecord ScopeDataMessage);
	/// <summary>
	/// FirmwareData.ReadMotorolaHexFile matches this. It reports failures itself through message
	/// boxes and StatusText, so the delegate returns nothing.
	/// </summary>
	public delegate void DelegateReadMotorolaHexFile(string Filename);
	public delegate void DelegateReadPhaseDataFromFile(string Filename);
	public delegate void DelegateRequestExportData(ushort Index);

	/// <summary>
	/// DiagnosticData wraps DriveData.SaveOperatingDataToErrorFile in this type and calls it with
	/// ErrorFile after each logged error.
	/// </summary>
	public delegate void DelegateSaveOperatingDataToErrorFile(string ErrorFile);

	public delegate void DelegateSaveWindowOptions(bool saveData, int dataType);

	public delegate void DelegateSetRS485CommsState(bool State);
	public delegate void DelegateSetTabPageViewIndex(Int16 Index);
	public delegate void DelegateUpdateBiasGainData(TCPIPMessageRecord GainMessage);
	public delegate void DelegateUpdateBMSBiasGain(BMSBoardRecord BatterySettings, ushort BMSBoardIndex, bool UpdateValues);
	public delegate void DelegateUpdateBoardStatus(TCPIPMessageRecord BoardMessage);
	public delegate void DelegateUpdateChargerCalibration(TCPIPMessageRecord ChargerCalibration);
	public delegate void DelegateUpdateChargerGainData(ChargerCalibrationRecord newSettings);
	public delegate void DelegateUpdateChargerSettings(TCPIPMessageRecord ChargerSettings);
	public delegate void DelegateUpdateChargerStatus(TCPIPMessageRecord ChargerMessage);
	public delegate void DelegateUpdateCellStatus(TCPIPMessageRecord CellMessage);
	public delegate void DelegateUpdateDayIndex(int Change);
	public delegate void DelegateUpdateDriveCalibration(TCPIPMessageRecord DriveCalibration);
	public delegate void DelegateUpdateDriveConfiguration(TCPIPMessageRecord DriveConfiguration);
	public delegate void DelegateUpdateDriveInformation(TCPIPMessageRecord DriveMessage);
	public delegate void DelegateUpdateDriveSettings(TCPIPMessageRecord DriveSettings);
	/// <summary>
	/// FirmwareData.UpdateEEPROMData matches this. Each reply it accepts during a verify asks for
	/// the next 64 bytes until ReadAddress reaches LastAddress.
	/// </summary>
	public delegate void DelegateUpdateEEPROMData(TCPIPMessageRecord EEPROMMessage);
	/// <summary>
	/// FirmwareData.UpdateEEPROMStatus matches this and sends the next 128-byte block while an
	/// upload is in progress.
	/// </summary>
	public delegate void DelegateUpdateEEPROMStatus(TCPIPMessageRecord EEPROMMessage);
	public delegate void DelegateUpdateErrorStatus(TCPIPMessageRecord ErrorMessage);
	public delegate void DelegateUpdateHallSensorAngles(TCPIPMessageRecord HallInfoMessage);
	public delegate void DelegateUpdateICEManStatus(TCPIPMessageRecord ICEManStatus);
	public delegate void DelegateUpdatePackMasterGainData(TCPIPMessageRecord PMGainDataMessage);
	public delegate void DelegateUpdatePackMasterSettings(TCPIPMessageRecord PMSettingsMessage);
	public delegate void DelegateUpdatePackMasterStatus(TCPIPMessageRecord PMStatusMessage);
	public delegate void DelegateUpdatePumpStatus(TCPIPMessageRecord PumpMessage);
	public delegate void DelegateUpdateSetPointValue(SetPointIdentifier SetPointID, Int16 SetPointValue);
	public delegate void DelegateUpdateStatusInformation(RS485MessageRecord StatusMessage);
	public delegate void DelegateUpdateSystemInformation(RS485MessageRecord SystemMessage);
	/// <summary>
	/// DiagnosticData.UpdateTCPIPInformation matches this and fills the same statistics as
	/// DelegateUpdateTCPIPStatus does, from an RS485 record instead.
	/// </summary>
	public delegate void DelegateUpdateTCPIPInformation(RS485MessageRecord StatusMessage);
	public delegate void DelegateUpdateTCPIPStatus(TCPIPMessageRecord StatusMessage);
	public delegate void DelegateUpdateTestValues(TCPIPMessageRecord TestMessage);
}
