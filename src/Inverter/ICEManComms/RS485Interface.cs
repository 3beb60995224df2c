using System;

namespace Inverter.ICEManComms
{
	// PLACEHOLDER (base build only): the RS485 issue replaces this file with the real interface.
	public class RS485Interface
	{
		public RS485Interface(Object SettingsObject, Object MessDataObject,
							  Object DiagnosticObject, Object DriveObject)
		{
		}

		public void DoThread() { }
		public void Close() { }
		public bool IsPortOpen() { return (false); }
		public void UpdateNodeAddress(byte newAddress) { }
		public void SendRS485Message(RS485MessageRecord RS485Message) { }
		public string[] GetRS485State() { return (new string[8]); }
		public void SendResetErrorMessage() { }
		public void SendTCPIPStatusRequest() { }
	}
}
