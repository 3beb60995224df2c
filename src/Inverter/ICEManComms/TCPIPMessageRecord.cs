/*
 * Describes one message by its type, length, index, direction, two time records, a short payload
 * and text fields; the constructor stores the enum type and the length as shorts.
 */
using System;
using Inverter.Timer;
using Inverter.Data;

namespace Inverter.ICEManComms
{
	/// <summary>
	/// Summary description for TCPIPMessageRecord.
	/// </summary>
	public struct TCPIPMessageRecord
	{
		public short Type;
		public short Length;
		public short Index;
		public short Direction;
		public TimeRecord TimeSpan;
		public TimeRecord TimeIndex;
		public short[] Data;
		public String DataString;
		public String TypeString;

		public TCPIPMessageRecord(TCPIPMessageType MessageType,int MessageLength)
		{
			Index = 0;
			Direction = 0;
			TimeSpan = new TimeRecord(0.0f);
			TimeIndex = new TimeRecord(0.0f);
			Type = (short) MessageType;
			Length = (short )MessageLength;
			// The payload is sized to MessageLength, so Length and Data.Length agree at
			// construction.
			Data = new short[MessageLength];
			DataString = "";
			TypeString = "";
		}
	}
}
