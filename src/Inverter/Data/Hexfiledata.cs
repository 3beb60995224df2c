using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Inverter.ICEManComms;

namespace Inverter.Data {

	/// <summary>
	/// A flat memory image with its size; WriteIndex starts at zero.
	/// </summary>
	public struct HexFileDataRecord {
		public int BufferSize;
		public int WriteIndex;
		public byte[] MemoryImage;

		public HexFileDataRecord(int Size) {
			BufferSize = Size;
			WriteIndex = 0;
			MemoryImage = new byte[Size];
		}
	}


	/// <summary>
	/// Holds the hex file image and the image read back from the controller, and runs the block
	/// upload and verify exchange.
	/// </summary>
	internal class FirmwareData {
		public HexFileDataRecord EEPROM = new HexFileDataRecord();
		public HexFileDataRecord HexFile = new HexFileDataRecord();
	
		public string StatusText;
		public Int16 EEPROMStatus;
		public Int16 WriteEnableBit;
		public Int16 WriteProtectBit;
		public Int16 BlockProtectBits;
		public UInt32 TaskProgress;
		public UInt32 LastAddress;
		public UInt32 ReadAddress;
		public UInt32 WriteAddress;
		public Boolean UploadInProgress;

		private DelegateSendICEManMessage SendICEManMessage;

		public void InitialiseFirmwareData(object ICEManHandleObject) {
			ICEManInterface ICEManHandle = (ICEManInterface)ICEManHandleObject;

			// Get the export system data handler.
			SendICEManMessage = new DelegateSendICEManMessage(ICEManHandle.SendICEManMessage);

			StatusText = "Ready";
			// Upload and verify stop once the address reaches 0xAFFF, so only the first 45056
			// bytes are compared.
			LastAddress = 0xAFFF;
			ReadAddress = 0;
			WriteAddress = 0;
			EEPROMStatus = 0;
			TaskProgress = 0;
			WriteEnableBit = 0;
			WriteProtectBit = 0;
			BlockProtectBits = 0;
			UploadInProgress = false;

			// Initialise the memory records.
			EEPROM = new HexFileDataRecord(65536); ;
			HexFile = new HexFileDataRecord(65536);

			// Erase the memory.
			ResetMemoryBuffer(255);
		}

		public void ResetMemoryBuffer(byte Value) {
			for (int i = 0; i < HexFile.BufferSize; i++) {
				HexFile.MemoryImage[i] = Value;
			}
		}

		/// <summary>
		/// Reads S2 data records into HexFile; the first line is skipped, and an S8 record or any
		/// other type ends reading. A record whose checksum does not match stops the read.
		/// </summary>
		public void ReadMotorolaHexFile(string FileName) {
			// This function reads the programming hexadecimal file.
			Int16 Lines;
			string tempString;

			// Reset the lines counter.
			Lines = 0;

			// Erase the memory image.
			ResetMemoryBuffer(255);

			// Check if the file exits.
			if (File.Exists(FileName) == false) {
				tempString = FileName + " does not exist."; 
				MessageBox.Show(tempString, "Hex File Error");
			} else {
				StreamReader hexFile = File.OpenText(FileName);
				try {
					Boolean finished = false;
					String endString = "S8";
					String dataString = "S2";

					// Read the revision string and discard.
					hexFile.ReadLine();
					// Process each file string.
					do {
						// Increment the line counter.
						Lines++;
						// Read the next line of the file.
						sbyte calcSum;
						ushort tempCount;
						ushort ArrayIndex;
						ushort ArrayData;
						ushort DataCount;
						string tempBuffer = String.Copy(hexFile.ReadLine());

						string codeString;
						string countString;
						string addressString;

						// Break up string.
						codeString = tempBuffer.Substring(0, 2);
						countString = tempBuffer.Substring(2, 2);
						addressString = tempBuffer.Substring(4, 6);

						// Look for a data line.
						if (String.Compare(codeString, dataString) == 0) {
							// Convert to numbers
							DataCount = Convert.ToUInt16(countString, 16);
							// S2 records have a 24-bit address, but it is converted to 16 bits, so
							// an address above 0xFFFF throws and reading stops with the line count
							// shown.
							ArrayIndex = Convert.ToUInt16(addressString, 16);
							calcSum = (sbyte)DataCount;
							calcSum += (sbyte)(ArrayIndex >> 8);
							calcSum += (sbyte)ArrayIndex;

							// Process data bytes.
							tempCount = 10;
							// The count covers three address bytes and one checksum byte, so 4 is
							// taken off to leave only data bytes: 0x14 gives 16.
							DataCount -= 4;

							while (DataCount > 0) {
								tempString = tempBuffer.Substring(tempCount, 2);
								ArrayData = Convert.ToUInt16(tempString, 16);
								calcSum += (sbyte)ArrayData;
								HexFile.MemoryImage[ArrayIndex] = (byte)ArrayData;

								//Next byte is 2 characters along.
								tempCount += 2;
								//Data array is indexed by one byte.
								ArrayIndex++;
								//One less byte to process.
								DataCount--;
							}
							// Read data file checksum.
							tempString = tempBuffer.Substring(tempCount, 2);
							// The checksum is the ones' complement of the other bytes' sum, so with
							// it added every byte of a good record sums to 0xFF; a bad sum throws to
							// the read error below.
							sbyte dataSum = Convert.ToSByte(tempString, 16);
							calcSum += dataSum;
							if (calcSum != -1) {
								throw new InvalidDataException("Bad checksum");
							}

						} else if (String.Compare(codeString, endString) == 0) {
							// Look for an end of file string.
							StatusText = "Read OK";
							finished = true;

						} else {
							StatusText = "Read Fail";
							MessageBox.Show(codeString, "Bad Command");
							finished = true;

						}
					} while (finished == false);
				}
				catch {
					// Any parse, range or checksum error lands here and reports how many lines
					// were read.
					StatusText = "Read Fail";
					tempString = "Lines Read:" + Lines;
					MessageBox.Show(tempString, "Hex File Read Error");
				}
				finally {
					// Finished reading the file.
					hexFile.Close();
				}
			}
		}

		/// <summary>
		/// Returns the row address and 16 bytes for display; offset 2 gives "000020" then bytes
		/// 0x20 to 0x2F.
		/// </summary>
		public string[] GetHexStrings(Int16 LineOffset) {
			int i, j;
			byte tempValue;
			string[] hexString = new string[18];

			// Each string contains the row offset and 16 bytes of the hex file.
			i = LineOffset * 16;
			// Get the start index as a hex string.
			hexString[0] = Convert.ToString(i, 16);
			// Overwrites the line above, so only the six-digit uppercase form is kept.
			hexString[0] = i.ToString("X6");

			for (j = 1; j <= 16; j++) {
				// Get the temp value.
				tempValue = HexFile.MemoryImage[i];
				// Get the string version.
				hexString[j] = tempValue.ToString("X2");
				// Increment the memory pointer.
				i++;
			}

			return hexString;
		}

		public void RequestEEPROMData() {
			TCPIPMessageRecord eepromRequest = new TCPIPMessageRecord(TCPIPMessageType.SEND_EEPROM_DATA, 1);

			// Asks for one block at ReadAddress; the address then moves on 64 bytes, matching one
			// reply.
			eepromRequest.Data[0] = (Int16)(ReadAddress & 0xFFFF);
			SendICEManMessage(eepromRequest);
			ReadAddress += 64;
		}

		public void WriteEEPROMData() {
			UInt32 i;
			UInt32 Index;
			// One address word plus 64 words carrying 128 bytes, low byte first in each word.
			TCPIPMessageRecord eepromRequest = new TCPIPMessageRecord(TCPIPMessageType.WRITE_EEPROM_DATA, 65);

			// Send the next 128 bytes of the hex file to the device.
			eepromRequest.Data[0] = (Int16)(WriteAddress & 0xFFFF);

			Index = WriteAddress;
			for (i = 1; i <= 64; i++) {
				// C# evaluates left to right, so the first Index++ gives the low byte and the
				// second the high byte.
				eepromRequest.Data[i] = (Int16)((HexFile.MemoryImage[Index++] & 0xFF) + (HexFile.MemoryImage[Index++] << 8));
			}
			SendICEManMessage(eepromRequest);

			WriteAddress += 128;
			if (WriteAddress < LastAddress) {
				// Progress is a percentage of LastAddress, e.g. 0x5800 of 0xAFFF gives 50.
				TaskProgress = (100 * WriteAddress) / LastAddress;
			} else {
				TaskProgress = 0;
				UploadInProgress = false;
				StatusText = "Upload OK";
			}
		}

		public void UpdateEEPROMData(TCPIPMessageRecord EEPROMMessage) {
			UInt32 i, Index;
			UInt32 Address;

			// Get the EEPROM base address.
			Address = (UInt32)(EEPROMMessage.Data[0] + (EEPROMMessage.Data[1] << 8));

			// Check the data is within range.
			Index = Address;
			// The check makes sure all 64 bytes fit in both images before anything is copied.
			if (Index > 0xFFFF || Index + 64 > (UInt32)EEPROM.MemoryImage.Length || Index + 64 > (UInt32)HexFile.MemoryImage.Length) {
				//Send error message.
				string errorText = "Invalid Address: " + Index.ToString("0");
				MessageBox.Show(errorText, "Verify Error");
				StatusText = "Verify Fail";
				return;
			}

			// Extract the EEPROM data from the message.
			for (i = 2; i <= 33; i++) {
				EEPROM.MemoryImage[Index++] = (byte)(EEPROMMessage.Data[i] & 0xFF);
				EEPROM.MemoryImage[Index++] = (byte)(EEPROMMessage.Data[i] >> 8);
			}

			// Check EEPROM data against the Hex File.
			if (VerifyEEPROMMemory(Address) == true) {
				// Check if we have read the complete file.
				if (ReadAddress < LastAddress) {
					TaskProgress = (100 * ReadAddress) / LastAddress;
					// Request the next 64 bytes of EEPROM data.
					RequestEEPROMData();
				} else {
					TaskProgress = 0;
					StatusText = "Verify OK";
				}
			} else {
				StatusText = "Verify Fail";
			}
		}

		public Boolean VerifyEEPROMMemory(UInt32 Address) {
			UInt32 i;

			for (i = 0; i < 64; i++) {
				if (EEPROM.MemoryImage[Address] != HexFile.MemoryImage[Address]) {
					return false;
				}
				//Increment the memory pointer.
				Address++;
			}
			return true;
		}

		/// <summary>
		/// Bit 1 is write enable, bit 7 is write protect, and bits 2 and 3 are block protect.
		/// </summary>
		public void UpdateEEPROMStatus(TCPIPMessageRecord EEPROMMessage) {

			EEPROMStatus = EEPROMMessage.Data[0];
			WriteEnableBit = (Int16)((EEPROMStatus >> 1) & 0x01);
			WriteProtectBit = (Int16)((EEPROMStatus >> 7) & 0x01);
			BlockProtectBits = (Int16)((EEPROMStatus >> 2) & 0x03);

			// Each status reply while uploading sends the next 128-byte block, so upload is paced
			// by the controller.
			if (UploadInProgress) {
				// Send the next 128 byte block.
				WriteEEPROMData();
			}
		}

		public void UpdateTestValues(TCPIPMessageRecord TestMessage) {

		}
	}
}
