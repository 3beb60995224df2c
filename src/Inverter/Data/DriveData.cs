using System;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;
using System.Drawing;
using Inverter.ICEManComms;

namespace Inverter.Data
{
    /// <summary>
    /// Holds, graphs and logs the drive operating data.
    /// </summary>
    class DriveData
    {
        public bool LogFileCreated;
		public string FenmenixDriveLogFile;

        // Operating Mode Flags 
        public bool SportModeBit;
        public bool RegenModeBit;

		// Error and Status Variables
		public Direction DriveDirection;
		public Direction RotorDirection;
		public ErrorStatus  ErrorState;
		public LogFrequency LogFrequency;
		public DriveSystemStatus  ProgramMode;
		public EngineControlStatus  EngineState;

		// File Log Counter
		public short LogCount;

		// Debug Variables (Diagnostic)
		public short TestValueA;
        public short TestValueB;
        public short TestValueC;
        public short TestValueD;

		// Operational Variables
		public short  ControlBits;
        public short  EncoderBits;
		public uint ACJouleTotal;
		public uint DCJouleTotal;
		public double Efficiency;
		public short EncoderState;

		// Drive Power Variables
		public double Brake;
		public double Throttle;
		public double Aux1Current;
		public double Aux2Current;
		public double Aux3Current;
		public double Aux4Current;

		// Drive Electrical & Speed sensors
		public double MotorEMF;
		public double MotorRPM;
        public double MotorPower;
		public double MotorCurrent;
		public double MotorVoltage;
        public double HVLinkPower;
		public double HVLinkCurrent;
		public double HVLinkVoltage;

		// Temperature sensors.
		public double ExternalTemp;
		public double InternalTemp;
		public double MotorTempOne;
		public double MotorTempTwo;
		public double LegAIGBTTemp;
		public double LegBIGBTTemp;
		public double LegCIGBTTemp;

		// Hall Sensor information
		public double[] ForwardAngle;
		public double[] ReverseAngle;
		public double TorqueEstimate;
		public double TorqueConstant;
		public double PhaseAVoltage;
		public double PhaseBVoltage;
		public double PhaseCVoltage;
		public double Frequency;

        // Drive system history.
        public DriveDataRecord history = new DriveDataRecord();

        public DriveData()
        {
            LogFileCreated = false;

            // Operating Mode Flags 
            SportModeBit = false;
            RegenModeBit = false;
			
			// Error and Status Variables
			ErrorState= ErrorStatus.NO_ERROR;

			LogFrequency = LogFrequency.HIGH_RESOLUTION;
			ProgramMode = DriveSystemStatus.DRIVE_OFFLINE;
			DriveDirection=Direction.NEUTRAL;
			RotorDirection=Direction.NEUTRAL;

			// Data Logging Variables.
			LogCount = 0;
			ACJouleTotal = 0;		// Joules of power sent to the controller
			DCJouleTotal = 0;		// Joules of power recovered and sent to the battery pack

			// Operational Variables
			ControlBits =0;
			EncoderBits=0;
			EncoderState=0;

			// Drive Power Variables
			Brake = 0.0;
			Throttle = 0.0;
			Aux1Current = 0.0;
			Aux2Current = 0.0;
			Aux3Current = 0.0;
            Aux4Current = 0.0;

			// Drive Electrical & Speed sensors
			MotorEMF = 0.0;
			MotorRPM=0.0;
			MotorPower=0.0;
			MotorCurrent=0.0;
			MotorVoltage=0.0;
            HVLinkPower = 0.0;
			HVLinkCurrent=0.0;
			HVLinkVoltage=0.0;
			Frequency=0.0;
			
			// Temperature sensors.
			ExternalTemp=0.0;
			InternalTemp=0.0;
			MotorTempOne=0.0;
			MotorTempTwo=0.0;
			LegAIGBTTemp=0.0;
			LegBIGBTTemp=0.0;
			LegCIGBTTemp=0.0;
			TorqueEstimate=0.0;
			TorqueConstant=0.0;

			// Initialize the Hall sensor angles.
			ForwardAngle= new double[6];
			ReverseAngle= new double[6];

            // Intialize the drive history data.
            history = new DriveDataRecord(1200); 
        }

        // Decodes a received drive data message and logs the new values.
        public void UpdateDriveInformation(TCPIPMessageRecord DriveMessage)
        {
			// Pull out status information.
			ProgramMode = (DriveSystemStatus) (DriveMessage.Data[0]);
			ErrorState = (ErrorStatus) (DriveMessage.Data[1]);
			EngineState = (EngineControlStatus) (DriveMessage.Data[2]);

			ControlBits = DriveMessage.Data[3];
			EncoderBits = DriveMessage.Data[4];

			// Command values.
            Brake = DriveMessage.Data[5] / 100.00;
            Throttle = DriveMessage.Data[6] / 100.00;

			// The UInt16 casts read these words as unsigned, so 0xFFFF becomes 6553.5 RPM rather
			// than -0.1; the other fields are scaled as signed.
			Frequency = (UInt16) DriveMessage.Data[7] / 100.0;
            MotorRPM = (UInt16) DriveMessage.Data[8] / 10.00;

			MotorEMF = DriveMessage.Data[9] / 10.00;
			MotorCurrent = DriveMessage.Data[11] / 10.00;
            MotorVoltage = DriveMessage.Data[12] / 10.00;

			Aux1Current  = DriveMessage.Data[13] / 1000.00;
			Aux2Current  = DriveMessage.Data[14] / 1000.00;
			Aux3Current  = DriveMessage.Data[15] / 1000.00;
			Aux4Current  = DriveMessage.Data[16] / 1000.00;

            // Words 17 and 18 form one 32-bit value, low word first, so 0x0001 and 0x86A0 give
            // 100000 W; the low word is cast to UInt16 so it is not sign-extended into the high
            // half.
            HVLinkPower = (UInt16)DriveMessage.Data[17] | ((UInt16)DriveMessage.Data[18] << 16);
            // Motor power is taken as 98.9% of the link power, so 10000 W of link power gives 9890
            // W.
            MotorPower = 0.989 * HVLinkPower;
            HVLinkCurrent = DriveMessage.Data[19] / 10.00;
            HVLinkVoltage = DriveMessage.Data[20] / 10.00;

            ExternalTemp = DriveMessage.Data[21] / 100.00;
            InternalTemp = DriveMessage.Data[22] / 100.00;
            MotorTempOne = DriveMessage.Data[23] / 100.00;
            MotorTempTwo = DriveMessage.Data[24] / 100.00;

            LegAIGBTTemp = DriveMessage.Data[25] / 100.00;
            LegBIGBTTemp = DriveMessage.Data[26] / 100.00;
            LegCIGBTTemp = DriveMessage.Data[27] / 100.00;

			// Phase Voltages.
			PhaseAVoltage = DriveMessage.Data[28] / 10.00;
			PhaseBVoltage = DriveMessage.Data[29] / 10.00;
			PhaseCVoltage = DriveMessage.Data[30] / 10.00;

			// Extract encoder parameters.
			EncoderState = (short) (EncoderBits & 0x7); 
		
			// Bits 9 and 10 give the rotor direction, and bits 10 and 11 of the control word give
			// the drive direction; each is cast to Direction as it stands.
			RotorDirection = (Direction) ((EncoderBits >> 9) & 0x3);
			DriveDirection = (Direction) ((ControlBits >> 10) & 0x3);

			// The torque must be worked out before logging so that the history and the log see
			// values from the same message.
			CalculateTorque();
			LogDriveData();
		}

	    public void CalculateTorque()
		{
			double RotorSpeed;
			double ShaftPower;

			// Convert RPM to Radians/Sec.
            RotorSpeed = ((MotorRPM)/60) * 2 * Math.PI;

			// Estimate the shaft power from the link power, allowing for losses.
			ShaftPower = Math.Abs(HVLinkPower) * 0.99 * 0.95;

			// At zero or negative speed no torque is estimated, which avoids dividing by zero.
			// TorqueConstant still divides by MotorCurrent, so it comes out as infinity or NaN
			// when the current is zero.
			if(RotorSpeed > 0)
			{
				TorqueEstimate = ShaftPower / RotorSpeed;
				TorqueConstant = TorqueEstimate / MotorCurrent;
			}
			else
			{
				TorqueEstimate = 0;
				TorqueConstant = 0;
			}
		}

        // Stores the received Hall sensor angles.
        public void UpdateHallSensorAngles(TCPIPMessageRecord HallInfoMessage)
        {
            // The forward angles come from words 0 to 5 and the reverse angles from words 6 to 11.
            // The message must hold at least 12 words.
            for(int i = 0, j = 6; i < 6; i++, j++ )
			{
				// Convert the degree information to General Form
				ForwardAngle[i] = HallInfoMessage.Data[i] / 10.00;
				ReverseAngle[i] = HallInfoMessage.Data[j] / 10.00;
			}
		}

        // Stores the received test values.
        public void UpdateTestValues(TCPIPMessageRecord TestMessage)
		{
            TestValueA = TestMessage.Data[0];
            TestValueB = TestMessage.Data[1];
            TestValueC = TestMessage.Data[2];
            TestValueD = TestMessage.Data[3];
		}

        // Stores the status information from a received 485 diagnostic message.
        public void UpdateStatusInformation(RS485MessageRecord StatusMessage)
		{
			// Pull out status information.
			ProgramMode = (DriveSystemStatus) StatusMessage.Data[0];
			ErrorState = (ErrorStatus) StatusMessage.Data[1];
		}
		
        // Returns the phase voltages.
        public	void GetPhaseInformation(out double	[] PhaseData)
		{
            // The array holds 10 slots but only the first three are filled; the rest stay 0.
            PhaseData = new double[10];

            PhaseData[0] = PhaseAVoltage;
            PhaseData[1] = PhaseBVoltage;
            PhaseData[2] = PhaseCVoltage;
		}

        // Returns the forward and reverse Hall sensor angles.
		public	void GetHallSensorData(out double []HallData) 
		{
			// Slots 0 to 5 hold the forward angles and slots 6 to 11 the reverse angles, the same
			// order as the received message.
			HallData = new double[12];

			for(int i = 0, j = 6; i < 6; i++, j++ )
			{
				HallData[i] = ForwardAngle[i];
				HallData[j] = ReverseAngle[i];
			}
		}

        public  void UpdateSystemInformation(RS485MessageRecord SystemMessage)
        {
        }

        // This returns the name of the variable stored in the ViewType passed in.
        public string GetYAxisName(DriveDataType ViewType)
		{
			string Name; 

			switch (ViewType)
			{
			case DriveDataType.BRAKE :
				Name = "Brake Pressure(%)";
				break;

			case DriveDataType.THROTTLE :
				Name = "Throttle(%)";
				break;

            case DriveDataType.HV_LINK_POWER:
                Name = "HV Link Power(W)";
				break;

			case DriveDataType.HV_LINK_CURRENT :
				Name = "HV Link Current(A)";
				break;
			
			case DriveDataType.HV_LINK_VOLTAGE :
				Name = "Bus Voltage(V)";
				break;

			case DriveDataType.MOTOR_SPEED :
				Name = "Motor Speed";
				break;

			case DriveDataType.MOTOR_POWER :
				Name = "Motor Power(W)";
				break;

			case DriveDataType.MOTOR_CURRENT :
				Name = "Motor Current(A)";
				break;

			case DriveDataType.MOTOR_VOLTAGE :
				Name = "Motor Voltage(V)";
				break;
			
			case DriveDataType.MOTOR_TEMPERATURE :
				Name = "Motor Temperature(C)";
				break;

			case DriveDataType.LEG_A_TEMPERATURE :
				Name = "Leg A Temperature(C)";
				break;

			case DriveDataType.LEG_B_TEMPERATURE :
				Name = "Leg B Temperature(C)";
				break;

			case DriveDataType.LEG_C_TEMPERATURE :
				Name = "Leg C Temperature(C)";
				break;

			default:
				Name = "Unknown";
				break;
			}

			return Name;
		}

		// This returns the recent history of the requested value, with the y axis bounds and interval.
        public PointF[] GetDisplayData(int NoPts, DriveDataType ViewType, out int yMin, out int yMax, out int yInterval)
		{
			yMin = 0; 
			yMax = 10;
			yInterval = 2;

			// The series always has 300 points. Slots past NoPts are left as (0,0), so NoPts must
			// be between 0 and 300.
			PointF[] Series = new PointF[300];

			switch (ViewType)
			{
			case DriveDataType.BRAKE :
				CopyDisplayData(ref Series, history.Brake,NoPts);
				GetYLabelInformation(history.Brake, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.THROTTLE :
				CopyDisplayData(ref Series, history.Throttle, NoPts);
				GetYLabelInformation(history.Throttle, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.HV_LINK_POWER :
				CopyDisplayData(ref Series, history.HVLinkPower, NoPts);
				GetYLabelInformation(history.HVLinkPower, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.HV_LINK_CURRENT :
				CopyDisplayData(ref Series, history.HVLinkCurrent,NoPts);
				GetYLabelInformation(history.HVLinkCurrent, out yMin, out yMax, out yInterval);
				break;
			
			case DriveDataType.HV_LINK_VOLTAGE :
				CopyDisplayData(ref Series, history.HVLinkVoltage, NoPts);
				GetYLabelInformation(history.HVLinkVoltage, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.MOTOR_SPEED:
				CopyDisplayData(ref Series, history.MotorSpeed, NoPts);
				GetYLabelInformation(history.MotorSpeed, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.MOTOR_POWER:
				CopyDisplayData(ref Series, history.MotorPower, NoPts);
				GetYLabelInformation(history.MotorPower, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.MOTOR_CURRENT :
				CopyDisplayData(ref Series, history.MotorCurrent,NoPts);
				GetYLabelInformation(history.MotorCurrent, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.MOTOR_VOLTAGE :
				CopyDisplayData(ref Series, history.MotorVoltage,NoPts);
				GetYLabelInformation(history.MotorVoltage, out yMin, out yMax, out yInterval);
				break;
			
			case DriveDataType.MOTOR_TEMPERATURE :
				CopyDisplayData(ref Series, history.MotorTempOne, NoPts);
				GetYLabelInformation(history.MotorTempOne, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.LEG_A_TEMPERATURE :
				CopyDisplayData(ref Series, history.LegATemperature, NoPts);
				GetYLabelInformation(history.LegATemperature, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.LEG_B_TEMPERATURE :
				CopyDisplayData(ref Series, history.LegBTemperature, NoPts);
				GetYLabelInformation(history.LegBTemperature, out yMin, out yMax, out yInterval);
				break;

			case DriveDataType.LEG_C_TEMPERATURE :
				CopyDisplayData(ref Series, history.LegCTemperature, NoPts);
				GetYLabelInformation(history.LegCTemperature, out yMin, out yMax, out yInterval);
				break;
			}
			return Series;
		}

        // This copies NoPts of the latest data in the array DataSource into a Pointf Array (Series), which is to be returned later.
		private void CopyDisplayData(ref PointF[] Series, double[] DataSource, int NoPts)
		{
			float xAxis;
			int ReadIndex;

			// Get latest data samples
            ReadIndex = history.WriteIndex - NoPts;
			if(ReadIndex < 0) ReadIndex += history.BufferSize; 

			// Copy the data from the DataSource to an array of "PointF(xAxis, YAxis)" structures 
			// that is readable by the "DrawCurve" method provided by .net
			for(int i = 0; i < NoPts; ++i)
			{
				xAxis = i + 1;
				Series[i] = new PointF(xAxis, (float)DataSource[ReadIndex++]);

				if(ReadIndex >= history.BufferSize ) ReadIndex = 0; 			
			}
		}

        // This determines the upper and lower bounds of the section of DataSource used in the display.
		public void GetYLabelInformation(double [] DataSource, out int yMin, out int yMax, out int yInterval) 
		{
			int ReadIndex;
			double yHigh, yLow, yRange;

			// Initialize the buffer indexes.
            ReadIndex = history.WriteIndex - 300;
			if(ReadIndex < 0) ReadIndex += history.BufferSize; 

			// Get an intial set of data as a starting point for HIGH & LOW values.
			yLow = DataSource[ReadIndex];
			yHigh = DataSource[ReadIndex];

			for(int i = 0 ; i < 300 ; ++i)
			{
				// With else-if, a sample lower than yLow is never also tested against yHigh. This
				// is correct because yHigh is always at least yLow.
				if(DataSource[ReadIndex] < yLow)
				{
					yLow = DataSource[ReadIndex];
				}
				else
				if(DataSource[ReadIndex] > yHigh)
				{
					yHigh = DataSource[ReadIndex];
				}
				
				// Increment the read pointer and correct for wrap-around
				ReadIndex++;

				if(ReadIndex >= history.BufferSize ) ReadIndex = 0; 				
			}

			// Find the range of the samples.
			yRange = yHigh - yLow;

			// Select the required yaxis scale for the readings.
			if(yRange <= 5) 
			{
				yInterval = 1;
			}
			else if(yRange <= 10) 
			{
				yInterval = 2;
			}
			else if(yRange <= 25)
			{
				yInterval = 5;
			}
			else if(yRange <= 50)
			{
				yInterval = 10;
			}
			else if(yRange <= 100)
			{
				yInterval = 20;
			}
			else if(yRange <= 250)
			{
				yInterval = 50;
			}
			else if(yRange <= 500)
			{
				yInterval = 100;
			}
			else if(yRange <= 1000)
			{
				yInterval = 200;
			}
			else if(yRange <= 2000)
			{
				yInterval = 500;
			}
			else if(yRange <= 5000)
			{
				yInterval = 1000;
			}
			else if(yRange <= 10000)
			{
				yInterval = 2000;
			}
			else if(yRange <= 20000)
			{
				yInterval = 5000;
			}
			else if(yRange <= 50000)
			{
				yInterval = 10000;
			}
			else
			{
				yInterval = 20000;
			}

			// Expand the yMax argument up to the next interval, and include a tweak for getting a point
			// on the graph sitting right on the apex.
			yMax = yInterval* ((int)(yHigh / yInterval) + 1);

			// If the minimum value is zero Do not extend the Yaxis on the bottom.
			if(yLow == 0)
				yMin = 0;
			else
				yMin = yInterval*((int)(yLow / yInterval) - 1);
		}
		
		public void LogDriveData()
		{
			if(!LogFileCreated)
			{
				CreateFenmenixDriveLogFile();
			}
			// LogCount counts calls to this method. The per-second and per-minute wording in the
			// comments below holds only if one message arrives per second.
			LogCount++;

			// Check the logging frequency.
			if(LogFrequency == LogFrequency.LOW_RESOLUTION)
			{
				// Save once per minute.
				if(LogCount >= 60)
				{
					LogCount = 0;
					SaveFenmenixDriveData();
				}
			}
			else if(LogFrequency == LogFrequency.MED_RESOLUTION)
			{
				// Save every 10 second.
				if(LogCount >= 10)
				{
					LogCount = 0;
					SaveFenmenixDriveData();
				}
			}
			else if(LogFrequency == LogFrequency.HIGH_RESOLUTION)
			{
				// Save every second when motor is active and variable.
				if(MotorRPM != 0)
				{
					SaveFenmenixDriveData();
				}
				// Save every minute when motor is idle.
				else if(LogCount >= 60)
				{
					LogCount = 0;
					SaveFenmenixDriveData();
				}
			}

			// Save the data in the logges for graphs.
			history.Brake[history.WriteIndex] = Brake;
			history.Throttle[history.WriteIndex] = Throttle;
			history.MotorSpeed[history.WriteIndex] = MotorRPM;
			history.MotorPower[history.WriteIndex] = MotorPower;
			history.MotorCurrent[history.WriteIndex] = MotorCurrent;
			history.MotorVoltage[history.WriteIndex] = MotorVoltage;
			history.MotorTempOne[history.WriteIndex] = MotorTempOne;
			history.MotorTempTwo[history.WriteIndex] = MotorTempTwo;
			history.HVLinkPower[history.WriteIndex] = HVLinkPower;
			history.HVLinkCurrent[history.WriteIndex] = HVLinkCurrent;
			history.HVLinkVoltage[history.WriteIndex] = HVLinkVoltage;
			history.LegATemperature[history.WriteIndex] = LegAIGBTTemp;
			history.LegBTemperature[history.WriteIndex] = LegBIGBTTemp;
			history.LegCTemperature[history.WriteIndex] = LegCIGBTTemp;
			
			// Increment pointer for next time.
			history.WriteIndex++;

			// Check for wraparound conditions.
			if(history.WriteIndex == history.BufferSize) history.WriteIndex = 0;	
		}

		/// <summary>
		/// Only the sample values are zeroed; WriteIndex is left where it is.
		/// </summary>
		public void ClearHistoryData()
		{
			int loop;

			// Clear the history buffers.
			for(loop = 0; loop < history.BufferSize; loop++)
			{
				history.Brake[loop] = 0;
				history.Throttle[loop] = 0; 
				history.MotorSpeed[loop] = 0;
				history.MotorPower[loop] = 0;
				history.MotorCurrent[loop] = 0;
				history.MotorVoltage[loop] = 0;
				history.MotorTempOne[loop] = 0;
				history.MotorTempTwo[loop] = 0;
				history.HVLinkPower[loop] = 0;
				history.HVLinkCurrent[loop] = 0;
				history.HVLinkVoltage[loop] = 0;
				history.LegATemperature[loop] = 0;
				history.LegBTemperature[loop] = 0;
				history.LegCTemperature[loop] = 0;
			}
		}

		public void CreateFenmenixDriveLogFile()
		{
			// Generate a local child file name.
			string Filename;

			string LogFilename;
			string Directory;
			DateTime FileTime = DateTime.Now;

			// Start from the path of the host application.
			LogFilename = Application.ExecutablePath;

			// Find the last path seperator.
			int index = LogFilename.LastIndexOf(Path.DirectorySeparatorChar);
  
			// Remove the information about the host app file name and use it as the directory .
			Directory= LogFilename.Remove(index);
			

			// Append a logfile name directory to the string.
			Directory += "\\Log Files\\";

			// The name holds the date and a colon-free time, for example "Drive Data 5-3-24 at
			// 9_07_02.txt". The %h is a 12-hour clock with no AM/PM, so the same name can come
			// round twice in one day.
			Filename = String.Format("Drive Data {0} at {1}.txt", (FileTime.ToString("d-M-yy")),(FileTime.ToString("%h_mm_ss")));

			// Generate the lognames with cut off day and time.
			FenmenixDriveLogFile = (Directory + Filename);
			
			// Set the mode bit so that we only create one of these files per session.
			LogFileCreated = true;

			// This stream will create a new log file each time it opens, capable for recording long dustance trips or race. 
			using (StreamWriter sw = File.CreateText(FenmenixDriveLogFile))
			{
				sw.WriteLine("Operating Log File {0}", FileTime.ToString("d-M-yy"));
				sw.WriteLine("" ); 

				sw.Write("Log Time\t" );
				sw.Write("Brake\tThrottle\tMotor RPM\t" );
				sw.Write("Motor Current\tMotor Voltage\t");
				sw.Write("Motor T1\tMotor T2\t");
				sw.Write("Link Power(W)\tLink Current(A)\tLink Voltage(V)\t");
				sw.WriteLine("Leg A Temp(C)\tLeg B Temp(C)\tLeg C Temp(C)" );
				
                sw.Close();
			}
		}

        public void SaveFenmenixDriveData()
        {
            System.DateTime now = System.DateTime.Now;

            if (!System.IO.File.Exists(FenmenixDriveLogFile))
            {
                // Clearing the flag makes the next LogDriveData call create a new file. The
                // message box appears once per failed save.
                LogFileCreated = false;

                string err = (FenmenixDriveLogFile + " does not exist.");
                MessageBox.Show(err, "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                using (System.IO.StreamWriter sw = System.IO.File.AppendText(FenmenixDriveLogFile))
                {
                    // Write the data values to the log file, tab delimited for post processing
                    sw.Write("{0}\t", now.ToString("T"));
                    sw.Write("{0}\t", Brake.ToString("0.00"));
                    sw.Write("{0}\t", Throttle.ToString("0.00"));
                    sw.Write("{0}\t", MotorRPM.ToString("0.0"));
                    sw.Write("{0}\t", MotorCurrent.ToString("0.0"));
                    sw.Write("{0}\t", MotorVoltage.ToString("0.0"));
                    sw.Write("{0}\t", MotorTempOne.ToString("0.00"));
                    sw.Write("{0}\t", MotorTempTwo.ToString("0.00"));
                    sw.Write("{0}\t", HVLinkPower.ToString("0.0"));
                    sw.Write("{0}\t", HVLinkCurrent.ToString("0.0"));
                    sw.Write("{0}\t", HVLinkVoltage.ToString("0.0"));
                    sw.Write("{0}\t", LegAIGBTTemp.ToString("0.00"));
                    sw.Write("{0}\t", LegBIGBTTemp.ToString("0.00"));
                    sw.Write("{0}\t", LegCIGBTTemp.ToString("0.00"));
                    // Each row ends with an extra tab and a blank field.
                    sw.WriteLine("\t");	
                    sw.Close();
                }
            }
        }

        public void SaveOperatingDataToErrorFile(string Filename)
        {
            DateTime now = System.DateTime.Now;

            // This stream will write a file capable of recording long dustance trips. 
            using (System.IO.StreamWriter sw = System.IO.File.AppendText(Filename))
            {
                sw.WriteLine("");
                // These header names do not match the drive values written below; a reader of this
                // file has to go by position.
                sw.Write("Log Time\tBattery State\tAmps\tVolts\tDC Bus\t");
                sw.Write("AC Out\tIAC\tVAC\t");
                sw.Write("Utility\tVAC\tF(Hz)\t");
                sw.Write("AC(W)\tDC(W)\tEff(%)\t");
                sw.WriteLine("HS(C)\tPCB(C)");

                // Write the data values to the log file, tab delimited for post processing
                sw.Write("{0}\t", now.ToString("T"));
                sw.Write("{0}\t", Brake.ToString("0.00"));
                sw.Write("{0}\t", Throttle.ToString("0"));
                sw.Write("{0}\t", ExternalTemp.ToString("0.0"));
                sw.Write("{0}\t", MotorPower.ToString("0"));
                sw.Write("{0}\t", MotorCurrent.ToString("0.0"));
                sw.Write("{0}\t", MotorVoltage.ToString("0.0"));
                sw.Write("{0}\t", HVLinkVoltage.ToString("0.0"));
                sw.Write("{0}\t", LegAIGBTTemp.ToString("0.0"));
                sw.Write("{0}\t", LegBIGBTTemp.ToString("0.0"));
                sw.WriteLine("\t");
                sw.Close();
            }
        }
	}
}
