/*
 * Declares a CPU usage callback and the two graph menu kinds.
 */
using System.Windows.Forms;

namespace Inverter {
	public delegate void CPUStatus(short Min, short Max, short Average);

	internal enum GraphMenuType {
		DRIVE_SELECTION = 1,
		CHARGER_SELECTION,
	}

}
