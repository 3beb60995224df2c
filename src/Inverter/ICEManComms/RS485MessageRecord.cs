/*
 * Defines the record for one RS485 message, built with zeroed checksum, index and direction fields
 * and with a data array sized to the given word count.
 */
using System;
using Inverter.Timer;

namespace Inverter.ICEManComms
{
	#region Declare RS485 Record Structures
	//RS485 Message Record:
	public struct RS485MessageRecord 
	{
		public byte Address;
		public byte Command;
		public byte Length;
		public byte CRCLo;
		public byte CRCHi;
		public byte Index;
		public byte Direction;
		public short[] Data;
		public string DataString;
		public string TypeString;
		public Inverter.Timer.TimeRecord TimeSpan;
		public Inverter.Timer.TimeRecord TimeIndex;
        
		/// <summary>
		/// Data gets WordLength elements, so Length matches Data.Length as the hex loop in the log
		/// expects; Direction 0 gives request labels.
		/// </summary>
		public RS485MessageRecord(RS485CommandType CommandType, byte NodeAddress, byte WordLength)
		{
			CRCLo		=	0;
			CRCHi		=	0;
			Index		=	0;
			Direction	=	0;
			Address		=	NodeAddress;
			Command		=	(byte) CommandType;
			Length		=	WordLength;
			TimeSpan	=	new TimeRecord(0.0);
			TimeIndex	=	new TimeRecord(0.0);
			Data		=	new short[WordLength];
			DataString	=	"";
			TypeString	=	"";
		}

	}
	#endregion
}
