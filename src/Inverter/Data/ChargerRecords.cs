/*
 * Value types used by the charger code: calibration offsets and gains, charger and link settings,
 * and a ring buffer of recent readings. The constructors that take a bool never read it. Calling
 * them fills in the defaults below, while new T() leaves numbers at zero and references null.
 * Because these are structs, assigning one copies its fields, but the arrays in ChargerDataRecord
 * are references, so copies share the same samples.
 */
using System.Windows.Forms;
using System.Net;
using System.IO.Ports;
using Microsoft.Win32;
using Inverter.ICEManComms;


namespace Inverter.Data
{
	/// <summary>
	/// Offsets are stored as whole raw numbers and gains as floats. UpdateChargerCalibration turns
	/// received words into gains by dividing by 1000 for the two current gains and by 100 for the
	/// others.
	/// </summary>
	public struct ChargerCalibrationRecord
	{
        public int HeatsinkTempOffset;
        public int InternalTempOffset;
        public int DCBusVoltageOffset;
        public int ChargeCurrentOffset;
        public int ChargeVoltageOffset;
        public int UtilityCurrentOffset;
        public int UtilityVoltageOffset;

        public float HeatsinkTempGain;
        public float InternalTempGain;
        public float DCBusVoltageGain;
        public float ChargeCurrentGain;
        public float ChargeVoltageGain;
        public float UtilityCurrentGain;
        public float UtilityVoltageGain;

        public ChargerCalibrationRecord(bool updated)
        {
            HeatsinkTempOffset = 100;
            InternalTempOffset = 100;
            DCBusVoltageOffset = 100;
            ChargeCurrentOffset = 100;
            ChargeVoltageOffset = 100;
            UtilityCurrentOffset = 2048;
            UtilityVoltageOffset = 2048;

            HeatsinkTempGain = 3.756f;
            InternalTempGain = 3.756f;
            DCBusVoltageGain = 100;
            ChargeCurrentGain = 10;
            ChargeVoltageGain = 75;
            UtilityCurrentGain = 8;
            UtilityVoltageGain = 100;
        }
    };

	public struct ChargerSettingsRecord
	{
        public IPAddress TCPIPAddress;
        public PowerUnits PowerMeterUnits;

        public PowerUpAction UtilityConnectAction;

        public bool RS485CommsActive;
        public string RS485ComPortName;
        public int RS485ComBaudRate;
        public int RS485NodeAddress;

        public float MaximumChargePower;
        public float MinimumChargeCurrent;
        public float MaximumChargeCurrent;
        public float MaximumChargeVoltage;
        public float MaximumUtilityPowerIn;
        public float MinimumUtilityVoltage;
        public float MaximumUtilityVoltage;
        public float MinimumUtilityFrequency;
        public float MaximumUtilityFrequency;
        
        /// <summary>
        /// These defaults stay in place until a settings reply arrives. SendChargerSettings scales
        /// them into words, so MinimumChargeCurrent 0.5 is sent as 50 and MaximumChargeVoltage 200
        /// as 2000.
        /// </summary>
        public ChargerSettingsRecord(bool updated)
        {
            byte[] IPAddressBytes = { 10, 1, 1, 100 };

            TCPIPAddress = new IPAddress(IPAddressBytes);
            RS485CommsActive = true;
            RS485ComPortName = "COM1";
            RS485ComBaudRate = 57600;
            RS485NodeAddress = 128;

            PowerMeterUnits= PowerUnits.METER_UNITS_KWH;

            UtilityConnectAction = PowerUpAction.USER_COMMAND;

            MaximumChargePower = 1000;
            MinimumChargeCurrent = 0.5f;
            MaximumChargeCurrent = 10;
            MaximumChargeVoltage = 200;
            MaximumUtilityPowerIn = 1000;
            MinimumUtilityVoltage = 200;
            MaximumUtilityVoltage = 250;
            MinimumUtilityFrequency = 48;
            MaximumUtilityFrequency = 52;    
        }		
	};

    // Data store for while logging operation stats.
    public struct ChargerDataRecord
	{
        public int BufferSize;
        /// <summary>
        /// The slot the next sample is written to. Once the buffer has filled, it is also the
        /// oldest sample.
        /// </summary>
        public int WriteIndex;

		public double []ACPower;               
		public double []ACCurrent;               
		public double []ACVoltage;               
        public double[] ACFrequency;  	
        public double[] AmbientTemp;
        public double[] HeatsinkTemp;
        public double[] HVLinkCurrent;
        public double[] HVLinkVoltage;
        public double[] BatteryPower;
        public double[] BatteryCurrent;
        public double[] BatteryVoltage;

        /// <summary>
        /// Size sets BufferSize and the length of all eleven arrays. It must be at least 300,
        /// because the axis code in ChargerData reads the 300 samples behind WriteIndex.
        /// </summary>
        public ChargerDataRecord(int Size)
		{
            BufferSize = Size;
            WriteIndex = 0;

			ACPower = new double[Size];
			ACCurrent = new double[Size];  
			ACVoltage = new double[Size];  
			ACFrequency =  new double[Size];
            AmbientTemp = new double[Size];
            HeatsinkTemp = new double[Size];
            HVLinkCurrent = new double[Size];
            HVLinkVoltage = new double[Size];
            BatteryPower = new double[Size];
            BatteryCurrent = new double[Size];
            BatteryVoltage = new double[Size];                
        }
    };
}
