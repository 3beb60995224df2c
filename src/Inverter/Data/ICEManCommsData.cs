/*
 * Keeps two newest-first logs of communication messages for display, one of TCP/IP records and one
 * of RS485 records. Each Log method stamps a record with a rolling tag from 0 to 255, fills in its
 * readable type label and hex data text, puts it at the front of its list and trims the list to
 * 256 entries. A poller calls a count method for a channel, then reads entries 0 up to that count
 * minus one, which are the newest. InitialiseMessageData must run before any logging or reading,
 * because both lists start null.
 */
using Inverter.ICEManComms;
using System;
using System.Collections;

namespace Inverter.Data
{
	internal class ICEManCommsData
	{
		/// <summary>
		/// Messages logged since the last count call for that channel; this can exceed 256 between
		/// polls, so the count methods cap it.
		/// </summary>
		public int NewRS485Messages  ;
		public int NewTCPIPMessages  ;
		/// <summary>
		/// Next tag to stamp on a record; it runs 0 to 255 and then wraps to 0, so it is a rolling
		/// tag and not a position in the list.
		/// </summary>
		public int RS485QueueIndex   ;
		public int TCPIPQueueIndex   ;
		/// <summary>
		/// Newest-first lists of boxed records, each holding at most 256 entries; both are null
		/// until InitialiseMessageData runs.
		/// </summary>
		public ArrayList RS485MessageQueue;
		public ArrayList TCPIPMessageQueue;
		//-----------------------------------------------------
		public void  InitialiseMessageData()
		{				
			RS485QueueIndex       =  0	;				
			TCPIPQueueIndex       =  0	;				
			NewRS485Messages      =  0	;				
			NewTCPIPMessages      =  0	;				
			// The 256 here is only the starting capacity; the size limit comes from the trim in
			// the Log methods.
			RS485MessageQueue     =  new ArrayList(256);						
			TCPIPMessageQueue     =  new ArrayList(256);						
		}
		//-----------------------------------------------------
		public void  LogTCPIPMessage(TCPIPMessageRecord newMessage)
		{
			TCPIPMessageRecord msg;

			msg		=	newMessage;
			// The tag is taken before the increment, so the first message after initialisation is
			// tagged 0 and the 257th is tagged 0 again.
			msg.Index		=	(Int16)TCPIPQueueIndex;
			msg.TypeString	=	GetMessageType(msg.Type);
			msg.DataString	=	"";

			// Each of the first Length data values becomes uppercase hex with no padding and two
			// trailing spaces, so values 10 and 255 give "A  FF  "; Length must not exceed the
			// data array's length or indexing throws.
			for (int i=0;i<msg.Length;i++) 
			{
				string str;
				str	= msg.Data[i].ToString("X");
				str = str+ "  " ;

				msg.DataString +=	str;
			}						

			TCPIPQueueIndex++;
			NewTCPIPMessages++;

			// The wrap keeps the tag in 0..255, which fits both the Int16 cast here and the byte
			// cast in the RS485 path.
			if (TCPIPQueueIndex >=256) TCPIPQueueIndex = 0;

			// Inserting at 0 keeps the newest entry at index 0 and moves every older entry up by
			// one.
			TCPIPMessageQueue.Insert(0, msg);
            // One insert can push the count to at most 257, so removing index 256, the oldest
            // entry, brings it back to 256.
            if (TCPIPMessageQueue.Count > 256)
            {
                TCPIPMessageQueue.RemoveAt(256);
            }

        }
		//-----------------------------------------------------
		public void  LogRS485Message(RS485MessageRecord newMessage)
		{
			RS485MessageRecord msg;

			// RS485MessageRecord is a struct, so msg is a copy: the caller's record keeps its old
			// Index and strings, although Data still refers to the same array.
			msg		=	newMessage;
			msg.Index		=	(byte)RS485QueueIndex;
			// The label depends on Direction as well as Command, because requests and replies
			// share command codes.
			msg.TypeString	=	GetCommandType(msg.Command, msg.Direction);
			msg.DataString	=	"";

			for (int i=0;i<msg.Length;i++) 
			{
				string str;
				// Data holds shorts, so a negative value prints as four hex digits; for example,
				// -1 gives FFFF.
				str	= msg.Data[i].ToString("X");
				str = str+ "  " ;

				msg.DataString +=	str;
			}						

			RS485QueueIndex++;
			NewRS485Messages++;

			if (RS485QueueIndex >=256) RS485QueueIndex = 0;

			// Same newest-first insert and 256-entry trim as the TCP/IP list.
			RS485MessageQueue.Insert(0, msg);
            if (RS485MessageQueue.Count > 256)
            {
                RS485MessageQueue.RemoveAt(256);
            }
        }
		//-----------------------------------------------------
		public int GetTCPIPMessageCount(bool FirstTime)
		{
			int maxCount;

			// On the first poll, the whole list is reported so the caller can load every stored
			// entry; later polls report only what arrived since the last call.
			if (FirstTime) maxCount = TCPIPMessageQueue.Count;
			else maxCount = NewTCPIPMessages;

			// The counter is reset in both branches, so a first-time call also clears any pending
			// new-message count.
			NewTCPIPMessages = 0;

			// The result is capped because the list keeps only 256 entries; for example, 300
			// messages between polls return 256.
			return Math.Min(maxCount, 256);
		}
		//-----------------------------------------------------
		public int GetRS485MessageCount(bool FirstTime)
		{
			int maxCount;

			if (FirstTime) maxCount = RS485MessageQueue.Count;
			else maxCount = NewRS485Messages;

			// Reset in both branches, as in the TCP/IP count.
			NewRS485Messages = 0;

			return Math.Min(maxCount, 256);
		}
		//-----------------------------------------------------
		public TCPIPMessageRecord GetICEManMessage(int MessageIndex)
		{
			TCPIPMessageRecord ICEManMsg;

			// Index 0 is the newest entry, and the cast unboxes the stored object; an index at or
			// beyond Count throws ArgumentOutOfRangeException.
			ICEManMsg = (TCPIPMessageRecord) TCPIPMessageQueue[MessageIndex];

			return ICEManMsg ;
		}
		//-----------------------------------------------------
		public RS485MessageRecord GetRS485Message(int MessageIndex)
		{
			RS485MessageRecord RS485Msg;

			// Same indexing as the TCP/IP reader: 0 is the newest, and an index at or beyond Count
			// throws.
			RS485Msg = (RS485MessageRecord) RS485MessageQueue[MessageIndex];

			return RS485Msg ;
		}
		//-----------------------------------------------------
		public string GetMessageType(int Type)
		{
			string ReturnMessage    ;

			// The int is cast to the enum without a range check, so any code with no matching case
			// falls to default.
			switch ((TCPIPMessageType)Type)
			{

				case (TCPIPMessageType.SEND_USER_COMMAND)          	: 	ReturnMessage = "Send User Command" ;	break;
				case (TCPIPMessageType.SET_SCOPE_MODE)             	: 	ReturnMessage = "Set Scope Mode" ; 	    break;
				case (TCPIPMessageType.ACKNOWLEDGE_ERROR)          	: 	ReturnMessage = "Acknowledge Error" ;	break;
				case (TCPIPMessageType.REQUEST_INFORMATION)        	: 	ReturnMessage = "Request Information"  ;break;
				case (TCPIPMessageType.SET_RS485_BAUD_RATE)        	: 	ReturnMessage = "Set Baud Rate" ; 	    break;
				case (TCPIPMessageType.SET_RS485_NODE_ADDRESS)     	: 	ReturnMessage = "Set Node Address" ; 	break;
				case (TCPIPMessageType.SEND_SCOPE_DATA)            	: 	ReturnMessage = "Send Scope Data" ; 	break;
				case (TCPIPMessageType.SEND_TCPIP_STATUS)          	: 	ReturnMessage = "Send TCPIP Status" ;	break;
				case (TCPIPMessageType.SEND_ICEMAN_STATUS)         	: 	ReturnMessage = "Send ICEMan Status" ; 	break;
				case (TCPIPMessageType.SEND_RS485_MASTER_DATA)     	: 	ReturnMessage = "Send RS485 Master Data" ; 	break;
				case (TCPIPMessageType.SEND_RS485_SLAVE_DATA)      	: 	ReturnMessage = "Send RS485 Slave Data" ;	break;
				case (TCPIPMessageType.SEND_CHARGER_STATUS)        	: 	ReturnMessage = "Send Charger Status"  ;	break;
				case (TCPIPMessageType.SEND_CHARGER_SETTINGS)      	: 	ReturnMessage = "Send Charger Settings" ; 	break;
				case (TCPIPMessageType.SEND_CHARGER_CALIBRATION)   	: 	ReturnMessage = "Send Charger Calibration" ;break;
				case (TCPIPMessageType.SEND_ERROR_STATUS)          	: 	ReturnMessage = "Send Error Status" ;		break;

				case (TCPIPMessageType.ECHO_MESSAGE)               	: 	ReturnMessage = "Echo Message"  ; 		  break;
				case (TCPIPMessageType.SEND_PACKMASTER_STATUS)     	: 	ReturnMessage = "Send PackMaster Status" ;  break;
				case (TCPIPMessageType.SEND_PACKMASTER_SETTINGS)   	: 	ReturnMessage = "Send PackMaster Setings"  ;  break;
				case (TCPIPMessageType.SEND_PACKMASTER_CALIBRATION)	: 	ReturnMessage = "Send PackMaster Calibration" ;break;
				case (TCPIPMessageType.SEND_BMS_BOARD_DATA)        	: 	ReturnMessage = "Send BMS Board Data"  ; 	break;
				case (TCPIPMessageType.SEND_BMS_CELL_DATA)         	: 	ReturnMessage = "Send BMS Cell Data"  ; 	break;
				case (TCPIPMessageType.SEND_BMS_PUMP_DATA)         	: 	ReturnMessage = "Send BMS Pump Data"  ; 	break;
				case (TCPIPMessageType.SEND_BMS_GAIN_DATA)         	: 	ReturnMessage = "Send BMS Gain Data"  ; 	break;
				case (TCPIPMessageType.SET_BMS_UNIQUE_ID)          	: 	ReturnMessage = "Set Unique ID"  ; 		break;
				case (TCPIPMessageType.SET_BMS_THRESHOLDS)         	: 	ReturnMessage = "Set Pump Threshold"  ; 	break;
				case (TCPIPMessageType.SET_BMS_BIAS_GAIN)          	: 	ReturnMessage = "Set Bias and Gain"  ; 		break;
				case (TCPIPMessageType.SEND_DRIVE_STATUS)          	: 	ReturnMessage = "Send Drive Status"  ; 	break;
				case (TCPIPMessageType.SEND_DRIVE_SETTINGS)        	: 	ReturnMessage = "Send Drive Settings"  ; 		break;
				case (TCPIPMessageType.SEND_DRIVE_CALIBRATION)     	: 	ReturnMessage = "Send Drive Calibration"  ; 	break;
				case (TCPIPMessageType.SEND_DRIVE_CONFIGURATION)     : 	ReturnMessage = "Send Drive Configuration"  ; 	break;
				case (TCPIPMessageType.SEND_HALLSENSOR_ANGLES)     	: 	ReturnMessage = "Send Hall Sensor Angles"  ;		break;
				case (TCPIPMessageType.TEST_MESSAGE)               	: 	ReturnMessage = "Test Message"  ;	break;
				case (TCPIPMessageType.RUN_TOGGLE_TEST)            	: 	ReturnMessage = "Run Toggle Test"  ;	break;

				//Flash messages/////////////////////////////////////////////////////////////
                case (TCPIPMessageType.READ_FLASH_DATA): ReturnMessage = "Read Flash Data"; break;
                case (TCPIPMessageType.WRITE_FLASH_DATA): ReturnMessage = "Write Flash Data"; break;
                case (TCPIPMessageType.ERASE_FLASH_DATA): ReturnMessage = "Erase Flash Data"; break;
                case (TCPIPMessageType.RUN_FLASH_RECOVER): ReturnMessage = "Run Flash Recover"; break;
                case (TCPIPMessageType.REQUEST_API_VERSION): ReturnMessage = "Request API Version"; break;
                case (TCPIPMessageType.SEND_FLASH_STATUS_INFO): ReturnMessage = "Send Flash Status"; break;
                case (TCPIPMessageType.SEND_FLASH_ERROR_STATUS): ReturnMessage = "Send Flash Error"; break;
                case (TCPIPMessageType.SEND_EEPROM_DATA): ReturnMessage = "Send EEPROM Data:"; break;
                case (TCPIPMessageType.WRITE_EEPROM_DATA): ReturnMessage = "Write EEPROM Data:"; break;
                case (TCPIPMessageType.SEND_EEPROM_STATUS): ReturnMessage = "Send EEPROM Status:"; break;
                case (TCPIPMessageType.WRITE_EEPROM_STATUS): ReturnMessage = "Write EEPROM Status:"; break;
                //Flash messages (Continued)/////////////////////////////////////////////////

                case (TCPIPMessageType.SET_BMS_ADDRESS_ID): ReturnMessage = "Set Address ID"; break;

				// Unmatched codes are shown in hex; for example, 90 gives "Unknown 0x5A".
				default    : 	ReturnMessage = "Unknown 0x" + Type.ToString("X"); 	break;

			}

			return ReturnMessage;

		}
		//-----------------------------------------------------
		public string GetCommandType(int Type, int Direction)
		{
			string ReturnMessage;

			RS485CommandType command = (RS485CommandType)Type;

			// Direction 0 selects the request labels, and any other value selects the reply
			// labels.
			if (Direction == 0)
			{
				switch (command )
				{
					case RS485CommandType.READ_SETPOINT			: ReturnMessage = "Request Set Point"; 		break;
					case RS485CommandType.WRITE_SETPOINT		: ReturnMessage = "Write Set Point"; 		break;
					case RS485CommandType.SET_OPERATING_MODE	: ReturnMessage = "Set Operating Mode"; 	break;
					case RS485CommandType.GET_HARDWARE_STATUS	: ReturnMessage = "Request Hardware Status";break;
					case RS485CommandType.GET_OPERATING_DATA	: ReturnMessage = "Request Operating Data"; break;
					// SEND_LRC_ERROR is matched only for requests and SETPOINT_ERROR only for
					// replies, so each shows as Unknown in the other direction.
					case RS485CommandType.SEND_LRC_ERROR		: ReturnMessage = "LRC Error"; 				break;
					case RS485CommandType.GET_TCPIP_STATUS		: ReturnMessage = "Request TCPIP Status";	break;
					default                        				: ReturnMessage = "Unknown 0x" + Type.ToString("X"); break;
				}
			}
			else
			{
				switch (command )
				{
					case RS485CommandType.READ_SETPOINT			: ReturnMessage = "Send Set Point";				break;
					case RS485CommandType.WRITE_SETPOINT		: ReturnMessage = "Set Point Updated";			break;
					case RS485CommandType.SET_OPERATING_MODE	: ReturnMessage = "Send Operating Mode";		break;
					case RS485CommandType.GET_HARDWARE_STATUS	: ReturnMessage = "Send Hardware Status";		break;
					case RS485CommandType.GET_OPERATING_DATA	: ReturnMessage = "Send Operating Data";		break;
					case RS485CommandType.SETPOINT_ERROR		: ReturnMessage = "Setpoint Error";				break;
					case RS485CommandType.GET_TCPIP_STATUS		: ReturnMessage = "Send TCPIP Status";			break;
					default                        				: ReturnMessage = "Unknown 0x" + Type.ToString("X"); break;
				}
			}

			return ReturnMessage;

		}
	}
}
