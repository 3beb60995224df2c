/*
 * Holds a fixed number of telemetry samples as parallel double arrays, one per drive channel, so
 * that one index selects the same sample across every channel; the constructor gives all arrays
 * the same length.
 */
using System.Drawing;

namespace Inverter.Data
{
	/// <summary>
	/// Being a struct, copies share the same arrays, and a default instance has null arrays with
	/// BufferSize 0.
	/// </summary>
	public struct DriveDataRecord
	{
        public int BufferSize;
        /// <summary>
        /// The constructor sets this to 0, the first slot of every array.
        /// </summary>
        public int WriteIndex;
        public double [] Brake;
        public double [] Throttle;
        public double [] MotorSpeed;
        public double [] MotorPower;
        public double [] MotorCurrent;
        public double [] MotorVoltage;
        public double [] MotorTempOne;
        public double [] MotorTempTwo;
        public double [] HVLinkPower;
        public double [] HVLinkCurrent;
        public double [] HVLinkVoltage;
        public double [] LegATemperature;
        public double [] LegBTemperature;
        public double [] LegCTemperature;

        /// <summary>
        /// A Size of 0 gives empty arrays; a negative Size makes the array allocations throw
        /// OverflowException.
        /// </summary>
        public DriveDataRecord(int Size)
        {
            BufferSize = Size;
            WriteIndex = 0;
            Brake = new double[Size];
            Throttle = new double[Size];
            MotorSpeed = new double[Size];
            MotorPower = new double[Size];
            MotorCurrent = new double[Size];
            MotorVoltage = new double[Size];
            MotorTempOne = new double[Size];
            MotorTempTwo = new double[Size];
            HVLinkPower = new double[Size];
            HVLinkCurrent = new double[Size];
            HVLinkVoltage = new double[Size];
            LegATemperature = new double[Size];
            LegBTemperature = new double[Size];
            LegCTemperature = new double[Size];
        }
	}
}
