/*
 * Holds one capture of scope samples: three float channels and three hall-state arrays of equal
 * size, with counters and min/max starting at zero.
 */
using System;

namespace Inverter.Data
{
	/// <summary>
	/// Summary description for ScopeDataRecord.
	/// </summary>
	public struct ScopeDataRecord
	{
		public Int32 Maximum;
		public Int32 Minimum;
		public Int32 DataReady;
		public Int32 DataCounter;
		public Int32 NumberPoints;
		public Int32 NumberChannels;
		public Int32[] HallStateA;
		public Int32[] HallStateB;
		public Int32[] HallStateC;
		public float[] ChannelOne;
		public float[] ChannelTwo;
		public float[] ChannelThree;

		/// <summary>
		/// Only this constructor allocates the arrays; a default-constructed instance leaves them
		/// null.
		/// </summary>
		public ScopeDataRecord(int Size)
		{
			Maximum = 0;
			Minimum = 0;
			DataReady = 0;
			DataCounter = 0;
			NumberPoints = 0;
			// Matches the three channel arrays.
			NumberChannels = 3;
			HallStateA = new Int32 [Size];
			HallStateB = new Int32 [Size];
			HallStateC = new Int32 [Size];
			ChannelOne = new float  [Size];
			ChannelTwo = new float [Size];
			ChannelThree = new float [Size];
		}
	}
}
