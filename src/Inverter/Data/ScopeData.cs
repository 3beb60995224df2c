/*
 * Collects scope samples from incoming message records, scales them and keeps them in one shared
 * ScopeDataRecord for display, with helpers that size chart axes and write or read the samples as
 * text files. ProcessScopeData fills one channel per chunk and marks the record ready on the chunk
 * whose sequence number equals the chunk count. The display side polls CheckForNewData, which
 * clears that flag, then takes the record from GetDataToDisplay. The axis and min/max helpers read
 * NumberPoints from that same record, so they follow the last completed set. ReadPhaseDataFromFile
 * refills the record from a file in the layout SavePhaseDataToFile writes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

using Inverter.ICEManComms;
using Inverter.UserControls;


namespace Inverter.Data
{
	internal class ScopeData
	{
		/// <summary>
		/// When true, a completed set is written to a log file as soon as its last chunk arrives;
		/// set through SaveWindowOptions.
		/// </summary>
		private bool			SaveScopeData;
		/// <summary>
		/// True when the last completed set or loaded file included the fourth chunk of Hall
		/// states, which selects the phase file layout.
		/// </summary>
		private bool			HallDataLoaded;
		/// <summary>
		/// Selection index kept for the options window; scopeMode is derived from it.
		/// </summary>
		private int				SelectedIndex;

		private ScopeModeType	scopeMode;

		/// <summary>
		/// Data type of each displayed channel, taken from the chunk that filled it and used for
		/// series titles and file headers.
		/// </summary>
		private ScopeDataType	channelOneType;
		private ScopeDataType	channelTwoType;
		private ScopeDataType	channelThreeType;

		/// <summary>
		/// This initial record is replaced by the constructor's 256-point record.
		/// </summary>
		private ScopeDataRecord	inverterData = new ScopeDataRecord();

		public ScopeData()
		{
			SaveScopeData		= false;
			HallDataLoaded		= false;
			SelectedIndex		= 0;

			inverterData		= new ScopeDataRecord(256);
		}

		~ScopeData()
		{
		}

		/// <summary>
		/// Each message carries one chunk: its first word holds the data type in the low byte and
		/// the point count in the high byte, its second word holds the sequence number in the low
		/// byte and the chunk count in the high byte, and samples start at word 2. For example, a
		/// first word of 0x6403 means type 3 with 100 points.
		/// </summary>
		public void ProcessScopeData(TCPIPMessageRecord ScopeDataMessage)
		{
			float divideScale		= 1;

		// See if this is the data message that contains all the new data for the scope . . .		
			if (ScopeDataMessage.Length < 100)
				return;
			
			ScopeDataType	currentScopeData;
			short			numberOfPoints;
			short			sequenceNumber;
			short			numberOfChunks;

		// Get needed data for this chunk of scope data . . .
			currentScopeData	 = (ScopeDataType)(ScopeDataMessage.Data[0] & 0xff);
			numberOfPoints		 = (short)((ScopeDataMessage.Data[0] >> 8) & 0xff);
			sequenceNumber		 = (short)(ScopeDataMessage.Data[1] & 0xff);
			numberOfChunks		 = (short)((ScopeDataMessage.Data[1] >> 8) & 0xff);
		
			// Rejects chunks with more than 256 points, more than 4 chunks, or a sequence number
			// past the count, before any sample is written.
			if (numberOfPoints > 256 || sequenceNumber > numberOfChunks || numberOfChunks > 4)
			{
				string	testString = "DL=" + numberOfPoints.ToString("d");
				testString += "NB" + numberOfChunks.ToString("d");
				MessageBox.Show(testString, "ScopeInfo");
				return;
			}

		// determine divide scale . . .
			switch(currentScopeData)
			{
				case ScopeDataType.CHARGE_POWER_DATA:
				case ScopeDataType.TEST_LOG_A_DATA:
				case ScopeDataType.TEST_LOG_B_DATA:
				case ScopeDataType.TEST_LOG_C_DATA:
				case ScopeDataType.HALL_STATE_DATA:	
				case ScopeDataType.PHASE_STATE_DATA:
					divideScale = 1.0f;
					break;

				case ScopeDataType.LEG_A_CURRENT_DATA:
				case ScopeDataType.LEG_B_CURRENT_DATA:
				case ScopeDataType.LEG_C_CURRENT_DATA:	
				case ScopeDataType.LEG_A_VOLTAGE_DATA:
				case ScopeDataType.LEG_B_VOLTAGE_DATA:
				case ScopeDataType.LEG_C_VOLTAGE_DATA:	
				case ScopeDataType.MOTOR_FEEDBACK_DATA:	
				case ScopeDataType.HV_BUS_VOLTAGE_DATA:
				case ScopeDataType.UTILITY_VOLTAGE_DATA:
				case ScopeDataType.CHARGE_VOLTAGE_DATA:
					divideScale = 10.0f;
					break;

				case ScopeDataType.UTILITY_CURRENT_DATA:
				case ScopeDataType.CHARGE_CURRENT_DATA:
				case ScopeDataType.LV_PACK_CHARGE_DATA:
				case ScopeDataType.LV_PACK_CURRENT_DATA:
					divideScale = 100.0f;
					break;

				case ScopeDataType.HV_BUS_CURRENT_DATA:
				case ScopeDataType.LV_PACK_VOLTAGE_DATA:
					divideScale = 1000.0f;
					break;
				default:
					divideScale = 1.0f;
					break;
			}

		// put the y axis this data belongs to

			if (sequenceNumber == 1)
			{
				channelOneType = currentScopeData;
			
				for (int i = 0; i < numberOfPoints; i++)
				{
					inverterData.ChannelOne[i] = ScopeDataMessage.Data[i+2]/divideScale;
				}
			}
			else if (sequenceNumber == 2)
			{
				channelTwoType = currentScopeData;
				
				for (int i = 0; i < numberOfPoints; i++)
				{
					inverterData.ChannelTwo[i] = ScopeDataMessage.Data[i+2]/divideScale;
				}
			}
			else if (sequenceNumber == 3)
			{
				channelThreeType = currentScopeData;
			
				for (int i = 0; i < numberOfPoints; i++)
				{
					inverterData.ChannelThree[i] = ScopeDataMessage.Data[i+2]/divideScale;
				}
			}
			else if (sequenceNumber == 4)
			{
				// do not need phase data on the screen because we have it in 1 2 and 3
			// Here are the phase registers individually

				for (int i = 0; i < numberOfPoints; i++)
				{
					inverterData.HallStateA[i] =  ScopeDataMessage.Data[i+2]		 & 0x1;
					inverterData.HallStateB[i] = (ScopeDataMessage.Data[i+2] & 0x2) >> 1;
					inverterData.HallStateC[i] = (ScopeDataMessage.Data[i+2] & 0x4) >> 2;
				}
			}
						
		// If this is the last chunk of data of the set, set the
		// data ready flag . . .
			if (sequenceNumber == numberOfChunks)
			{			
				inverterData.DataReady		= 1;
				inverterData.NumberPoints	= numberOfPoints;
				inverterData.NumberChannels = 3;

				if (numberOfChunks == 4)
				{
					HallDataLoaded = true;
				}
				else
				{
					HallDataLoaded = false;				
				}
				
				if (SaveScopeData == true)
				{
					if (HallDataLoaded == true)
					{
						SavePhaseDataToFile();
					}
					else
					{
						SaveScopeDataToFile();
					}
				}
			}
		}

		public void GetWindowOptions(out bool saveData, out int dataType)
		{
			saveData = SaveScopeData;
			dataType = SelectedIndex;
		}
	
		/// <summary>
		/// scopeMode is one more than the selected index, so index 0 gives mode value 1.
		/// </summary>
		public void SaveWindowOptions(bool saveData, int dataType)
		{
			SaveScopeData = saveData;
			SelectedIndex = dataType;
			scopeMode	  = (ScopeModeType)(SelectedIndex + 1);
		}

		/// <summary>
		/// Reading clears the flag, so only the first call after a completed set returns true.
		/// </summary>
		public bool CheckForNewData()
		{
			if (inverterData.DataReady == 1)
			{
				inverterData.DataReady = 0;
				return true;
			}

			return false;
		}

		public ScopeDataRecord GetDataToDisplay()
		{
			return inverterData;
		}

		/// <summary>
		/// Series 1 to 3 map to the three channel types; any other number returns a fixed text.
		/// </summary>
		public string GetDataSeriesTitle(int Series)
		{
			if (Series == 1)
			{
				return channelOneType.ToString();			
			}
			else if (Series == 2)
			{
				return channelTwoType.ToString();
			}
			else if (Series == 3)
			{
				return channelThreeType.ToString();
			}

			return "Unkown";
		}

		/// <summary>
		/// The span is the point count divided by 10, so 200 points give an axis from 0 to 20 with
		/// labels every 2.
		/// </summary>
		public void GetXLabelInformation(out AxisRecord xAxis, out int NoSeries, out int NoPts)
		{
			NoPts	  = inverterData.NumberPoints;
			NoSeries  = inverterData.NumberChannels;

			float seconds	= (float)inverterData.NumberPoints / 10; // scope clock 10 mili
			float range		= 2; //seconds

			xAxis = new AxisRecord(0,seconds,0,seconds, range);
		}

		/// <summary>
		/// AxisMax is always one interval above the maximum, even on an exact multiple; AxisMin
		/// rounds down, one step further for negative values. Example: min 3, max 47, AutoScale
		/// off, min becomes 0, range 47, interval 10, axis 0 to 50. With min -7, max 12: range 19,
		/// interval 5, AxisMax 15, AxisMin 5*(-1-1) = -10.
		/// </summary>
		public void GetYLabelInformation(out AxisRecord yAxis, float[] scopeData, bool AutoScale)
		{	int		Interval;
			float	dataMinimum;
			float	minimumValue;
			float	maximumValue;
			float	range;
			float	AxisMin;
			float	AxisMax;

			dataMinimum		= GetMinimumValue(scopeData);
			minimumValue	= dataMinimum;
			maximumValue	= GetMaximumValue(scopeData);

			if(AutoScale == false)
			{

				// Without autoscale a positive minimum is lowered to 0 so the axis starts at zero;
				// the record still gets the true data minimum.
				if(minimumValue > 0)
					minimumValue = 0;

			}
			range			=	maximumValue - minimumValue;
			Interval		=	GetYInterval(range);

			AxisMax			=	Interval * ((int)(maximumValue/Interval) + 1);
			if (minimumValue >= 0)
				AxisMin		=	Interval * (int)(minimumValue/Interval);
			else
				AxisMin		=	Interval * ((int)(minimumValue/Interval) - 1);

			yAxis = new AxisRecord(AxisMin, AxisMax, dataMinimum, maximumValue, Interval);
		}

		/// <summary>
		/// Both axes get the union of their ranges and one shared label step, so two series plot on
		/// matching scales. Example: 0 to 50 and -10 to 15 both become -10 to 50, range 60,
		/// interval 20, giving round(3 + 1) = 4 labels.
		/// </summary>
		public void LinkYAxisInformation(ref AxisRecord y1Axis, ref AxisRecord y2Axis)
		{
			if(y1Axis.AxisMax > y2Axis.AxisMax)
			{
				y2Axis.AxisMax	   = y1Axis.AxisMax;
			}
			else
			{
				y1Axis.AxisMax	   = y2Axis.AxisMax;
			}

			if(y1Axis.AxisMin < y2Axis.AxisMin)
			{
				y2Axis.AxisMin	   = y1Axis.AxisMin;
			}
			else
			{
				y1Axis.AxisMin	   = y2Axis.AxisMin;
			}

			float fullRange = y1Axis.AxisMax - y1Axis.AxisMin;
			float labelInterval;
			labelInterval = GetYInterval(fullRange);
			y1Axis.LabelInterval = labelInterval;
			y2Axis.LabelInterval = labelInterval;
			y1Axis.NumberOfLabels   = (int)Math.Round((fullRange/labelInterval)+1);
			y2Axis.NumberOfLabels   = (int)Math.Round((fullRange/labelInterval)+1);

		}

		/// <summary>
		/// Scans the first NumberPoints entries of the record, not the array length, so the array
		/// must hold at least that many values and at least one; with zero points it returns
		/// scopeData[0].
		/// </summary>
		public float GetMinimumValue(float[] scopeData)
		{
			float	minimum = scopeData[0];

			for (int i = 0; i < inverterData.NumberPoints; i++)
			{
				if (scopeData[i] < minimum)
				{
					minimum = scopeData[i];
				}
			}

			return minimum;
		}
		public float GetMaximumValue(float[] scopeData)
		{
			float	maximum = scopeData[0];

			for (int i = 0; i < inverterData.NumberPoints; i++)
			{
				if (scopeData[i] > maximum)
				{
					maximum = scopeData[i];
				}
			}

			return maximum;
		}

		/// <summary>
		/// Maps a data range to a label step of 1 to 5000 so an axis gets a modest number of
		/// labels; a range of 47 gives 10 and anything above 20000 gives 5000.
		/// </summary>
		public int GetYInterval(float range)
		{	int interval;

			if (range <= 2)					interval	=  1;    
			else if (range <= 5)			interval	=  1;
			else if (range <= 10)			interval	=  2;
			else if (range <= 25)			interval	=  5;
			else if (range <= 50)			interval	= 10;
			else if (range <= 100)			interval	= 20;
			else if (range <= 250)			interval	= 50;
			else if (range <= 500)			interval	= 50;
			else if (range <= 1000)			interval	= 100;
			else if (range <= 2000)			interval	= 500;
			else if (range <= 5000)			interval	= 1000;
			else if (range <= 10000)		interval	= 2000;
			else if (range <= 20000)		interval	= 4000;
			else							interval	= 5000;

			return interval;
		}

		/// <summary>
		/// Writes to a Log Files folder beside the executable; File.CreateText throws if that
		/// folder does not exist.
		/// </summary>
		public void SaveScopeDataToFile()
		{	string	fileName;		
			string	fileNameWithPath;

			DateTime				nowTime		= DateTime.Now;
			DateTimeFormatInfo		dtfi		= new DateTimeFormatInfo();
			// With these separators the timestamp has no '/' or ':', which are not allowed in
			// Windows file names; the milliseconds keep names distinct within one second.
			dtfi.DateSeparator	= "-";	
			dtfi.TimeSeparator	= "_";			
							
			fileName	= Application.ExecutablePath;
			int index	= fileName.LastIndexOf(Path.DirectorySeparatorChar);
			fileNameWithPath= fileName.Remove(index);
			fileNameWithPath += "\\Log Files\\";

			fileName = String.Format("Scope Data at {0}.{1}.txt",
										nowTime.ToString(dtfi),
										nowTime.ToString("fff"));

			fileNameWithPath += fileName;	

			using(StreamWriter file = File.CreateText(fileNameWithPath))
			{
				// Five header lines, then one tab-separated row per point with the three scaled
				// channels.
				file.WriteLine("Date and Time: {0}", nowTime.ToString());
				file.WriteLine("Scope Mode: {0}",  scopeMode.ToString());
			
				file.WriteLine("Column 1: {0}", channelOneType.ToString() );
				file.WriteLine("Column 2: {0}", channelTwoType.ToString() );
				file.WriteLine("Column 3: {0}", channelThreeType.ToString() );
			
				for (int i = 0; i < inverterData.NumberPoints; i++)
				{
					file.WriteLine("{0}\t{1}\t{2}",
						inverterData.ChannelOne[i], 
						inverterData.ChannelTwo[i], 
						inverterData.ChannelThree[i]);
				}
			
				file.Close();
			}
		}
	
		/// <summary>
		/// The eight header lines written here are the lines ReadPhaseDataFromFile skips, and each
		/// row pairs a Hall state with its channel value in six columns.
		/// </summary>
		public void SavePhaseDataToFile()
		{	string	fileName;		
			string	fileNameWithPath;

			DateTime				nowTime		= DateTime.Now;
			DateTimeFormatInfo		dtfi		= new DateTimeFormatInfo();
			dtfi.DateSeparator	= "-";	
			dtfi.TimeSeparator	= "_";			
							
			fileName	= Application.ExecutablePath;
			int index	= fileName.LastIndexOf(Path.DirectorySeparatorChar);
			fileNameWithPath= fileName.Remove(index);
			fileNameWithPath += "\\Log Files\\";

			fileName = String.Format("Phase Data at {0}.{1}.txt",
				nowTime.ToString(dtfi),
				nowTime.ToString("fff"));

			fileNameWithPath += fileName;	
			using(StreamWriter file = File.CreateText(fileNameWithPath))
			{
				file.WriteLine("Date and Time: {0}", nowTime.ToString());
				file.WriteLine("Scope Mode: {0}",  scopeMode.ToString());
			
				file.WriteLine("Column 1: Phase A Hall State");
				file.WriteLine("Column 2: {0}", channelOneType.ToString() );
				file.WriteLine("Column 3: Phase B Hall State");
				file.WriteLine("Column 4: {0}", channelTwoType.ToString() );
				file.WriteLine("Column 5: Phase C Hall State");
				file.WriteLine("Column 6: {0}", channelThreeType.ToString() );
			
				for (int i = 0; i < inverterData.NumberPoints; i++)
				{
					// Each row ends with a trailing tab. With the count of 6, the reader's last
					// field keeps that tab, which number parsing accepts as trailing white space.
					// Values are written with the invariant culture's '.', since the reader also
					// splits at commas.
					file.Write("{0}\t{1}\t", inverterData.HallStateA[i], 
											 inverterData.ChannelOne[i].ToString(CultureInfo.InvariantCulture));
					file.Write("{0}\t{1}\t", inverterData.HallStateB[i], 
											 inverterData.ChannelTwo[i].ToString(CultureInfo.InvariantCulture));
					file.Write("{0}\t{1}\t", inverterData.HallStateC[i], 
											 inverterData.ChannelThree[i].ToString(CultureInfo.InvariantCulture));
					file.WriteLine("");
				}
			
				file.Close();
			}
		}
	
		/// <summary>
		/// Expects the phase file layout: eight header lines, then at least 200 rows of six fields
		/// split at spaces, commas or tabs.
		/// </summary>
		public void ReadPhaseDataFromFile(string FileName)
		{	string errorMessage;

			if (File.Exists(FileName) == false)
			{
				errorMessage = FileName + " does not exist.";
				MessageBox.Show(errorMessage, "File Error", 
								MessageBoxButtons.OK, MessageBoxIcon.Error);
				return; //file doesn't exist
			}
			else
			{
				StreamReader inFile;
				char[] delimitors = {' ', ',', '\t'};
				
				inFile = File.OpenText(FileName);

				try
				{
					inFile.ReadLine();
					inFile.ReadLine();
					inFile.ReadLine();
					inFile.ReadLine();
					inFile.ReadLine();
					inFile.ReadLine();
					inFile.ReadLine();
					inFile.ReadLine();

					// The point count is fixed at 200 whatever the file holds, and is set first
					// because it bounds the loop.
					inverterData.NumberPoints = 200;

					for (int i = 0; i < inverterData.NumberPoints; i++)
					{
						string	pointRecord		= inFile.ReadLine();
						string[] pointData		= pointRecord.Split(delimitors,6);

						// Records are filled point by point, so a parse error leaves earlier
						// points replaced while DataReady keeps its old value.
						inverterData.HallStateA[i]	= Convert.ToInt32(	pointData[0]);
						inverterData.ChannelOne[i]	= Convert.ToSingle(	pointData[1], CultureInfo.InvariantCulture);
						inverterData.HallStateB[i]	= Convert.ToInt32(	pointData[2]);
						inverterData.ChannelTwo[i]	= Convert.ToSingle(	pointData[3], CultureInfo.InvariantCulture);
						inverterData.HallStateC[i]	= Convert.ToInt32(	pointData[4]);
						inverterData.ChannelThree[i]= Convert.ToSingle(	pointData[5], CultureInfo.InvariantCulture);
					}

					// Setting DataReady lets the next CheckForNewData call report the loaded file
					// as new data.
					inverterData.DataReady		= 1;
					inverterData.NumberPoints	= 200;
					inverterData.NumberChannels = 3;
					HallDataLoaded				= true;					
				}
				catch
				{
					errorMessage = "Error reading file:" + FileName;
					MessageBox.Show(errorMessage, "File Error", 
									MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					// The reader is closed whether parsing succeeded or failed.
					inFile.Close();
				}
			}
		}
	}
}
