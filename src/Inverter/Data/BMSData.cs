/*
 * Plain data records for battery boards, their cells and temperature sensors, plus charger
 * settings and calibration gains and offsets, all kept in declaration order by sequential layout.
 * Each record has a constructor that fills in starting values. A board record owns arrays of cell
 * and sensor records, so one board value carries the state of all its cells and sensors.
 */
using System;
using System.Runtime.InteropServices;
using Inverter.Data;
using Inverter.UserControls;

namespace Inverter.Data
{
	//////////////////////////////////////////////////
	//BMS Data Structures
	[StructLayout(LayoutKind.Sequential)]
	public struct SensorRecord
	{
		/// <summary>
		/// Raw sensor type code, stored as given to the constructor.
		/// </summary>
		public ushort	SensorType;
		public ushort	SensorBias;
		public ushort	SensorGain;
		public double	Temperature;
		/// <summary>
		/// Starts a sensor with fixed bias and gain values and zero temperature; a struct made with
		/// default(SensorRecord) instead has bias and gain of zero.
		/// </summary>
		public SensorRecord(ushort Type)
		{
			SensorType = Type;
			SensorBias = 655;
			SensorGain = 3125;
			Temperature = 0;
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct CellRecord
	{
		/// <summary>
		/// Starts true, so a freshly built cell is marked as changed.
		/// </summary>
		public Boolean	Updated;
		public CellStatus	CellState;
		public ushort	CellIndex;
		public ushort	CycleCount;
		public ushort	PumpDutyCycle;
		public uint		BoardID;		
		public short	Bias;
		public double	Gain;
		public double	Voltage;
		public double	MinVoltage;
		public double	MaxVoltage;
		public double	DODAverage;
		/// <summary>
		/// Gives a cell its index, the idle state and a non-zero gain; every count and voltage
		/// starts at zero.
		/// </summary>
		public CellRecord(ushort Index)
		{
			Updated = true;
			CellState = CellStatus.IDLE;
			CellIndex = Index;
			CycleCount = 0;
			PumpDutyCycle = 0;
			Bias = 0;
			Gain = 1.230;
			BoardID = 0;	
			Voltage = 0;
			MinVoltage = 0;
			MaxVoltage = 0;
			DODAverage = 0;
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct BMSBoardRecord
	{
		public ushort	UniqueID1;
		public ushort	UniqueID2;
		public ushort	UniqueID3;
		public ushort	UniqueID4;
		public ushort	AddressID;
		public ushort	BoardIndex;
		public ushort	NumberCells;	
		public ushort	VersionMajor;
		public ushort	VersionMinor;
		public ushort	ChargeVoltage;
		public ushort	ActivePumpCount;
		public double	PackVoltage;
		public double	MinimumVoltage;
		public double	MaximumVoltage;
		public CellRecord[]	Cell;
		public SensorRecord[] Sensor;
		/// <summary>
		/// Starts a board with its index and placeholder identity values.
		/// </summary>
		public BMSBoardRecord(ushort Index)
		{
			UniqueID1 = 1;
			UniqueID2 = 1;
			UniqueID3 = 1;
			UniqueID4 = 1;
			// The address is one above the index, so board 0 gets address 1; the ushort cast wraps
			// index 65535 to address 0.
			AddressID = (ushort)(Index + 1);
			BoardIndex = Index;
			// Only five cells are counted as present, although the array below holds eight slots.
			NumberCells = 5;
			PackVoltage = 0;
			MinimumVoltage = 0;
			MaximumVoltage = 0;
			VersionMajor = 1;
			VersionMinor = 1;
			ChargeVoltage = 3750;
			ActivePumpCount = 0;
			// Array slots are zero-filled by the runtime and no element constructor runs, so each
			// cell has Gain 0 and Updated false until a CellRecord(ushort) is stored in it; sensor
			// slots likewise have zero bias and gain.
			Cell = new CellRecord[8];
			Sensor = new SensorRecord[4];
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct PMSettingsRecord
	{
		public int		LVBatteryCapacity;
		public int		AutoTopUpThreshold;
		public float	AutoTopUpVoltage;
		public float	MinLVChargeCurrent;
		public float	MaxLVChargeCurrent;
		public float	MaxLVChargeVoltage;		
		public int		HVAmpHourCapacity;
		public int		HVFullPackVoltage;
		public int		HVLowFuelThreshold;
		public float	FuelGaugeZeroVoltage;
		public float	FuelGaugeFullVoltage;
		/// <summary>
		/// Fills every setting with its starting value.
		/// </summary>
		public PMSettingsRecord(bool updated)
		{
			LVBatteryCapacity = 40;
			AutoTopUpThreshold = 50;
			AutoTopUpVoltage = 12.50f;
			MinLVChargeCurrent = 1;
			MaxLVChargeCurrent = 10;
			MaxLVChargeVoltage = 15;			
			HVAmpHourCapacity = 100;
			HVFullPackVoltage = 336;
			HVLowFuelThreshold = 25;
			FuelGaugeZeroVoltage = 1.00f;
			FuelGaugeFullVoltage = 4.00f;
		}	
	} ;
	// Gain Calibration Table
	[StructLayout(LayoutKind.Sequential)]
	public struct PMGainDataRecord
	{
		public int		ChargeCurrentOffset;
		public int		LVPackCurrentOffset;
		public int		HVLinkCurrentOffset;
		public int		HVPackVoltageOffset;
		public int		HVPackCurrentOffset;
		public int		ChargeVoltageOffset;
		public int		FaultMonitorOffset;
		public int		IntTempSensorOffset;
		public float	ChargeCurrentGain;
		public float	LVPackCurrentGain;
		public float	HVLinkCurrentGain;
		public float	HVLinkVoltageGain;
		public float	HVPackCurrentGain;
		public float	ChargeVoltageGain;
		public float	FaultMonitorGain;
		public float	IntTempSensorGain;
		/// <summary>
		/// Every offset starts at 100 except the internal temperature sensor at 550; each gain
		/// starts at its own value.
		/// </summary>
		public PMGainDataRecord(bool updated)
		{
			ChargeCurrentOffset = 100;
			LVPackCurrentOffset = 100;
			HVLinkCurrentOffset = 100;
			HVPackVoltageOffset = 100;
			HVPackCurrentOffset = 100;
			ChargeVoltageOffset = 100;
			FaultMonitorOffset = 100;
			IntTempSensorOffset = 550;
			ChargeCurrentGain			= 7.266f;
			LVPackCurrentGain			= 49.93f;
			HVLinkCurrentGain			= 0.8951f;
			HVLinkVoltageGain			= 107.76f;
			HVPackCurrentGain			= 319.6f;
			ChargeVoltageGain			= 4.061f;
			FaultMonitorGain			= 147.2f;
			IntTempSensorGain			= 3.756f;
		}
	} ;
}
