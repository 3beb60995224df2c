using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Inverter {
	/// <summary>
	/// Builds the log and settings paths beside the executable; the version argument is not used.
	/// </summary>
	internal class FileNames {
		public string ErrorFile;
		public string SettingsFile;
		public string ExportDataFile;

		private string ExecutablePath;
		private string ApplicationPath;

		public FileNames(System.Version VersionNumber) {
			ExecutablePath = Application.ExecutablePath;
			// Cuts the path at the last directory separator to drop the file name, so C:\Tool\App.exe gives
			// C:\Tool.
			int i = ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
			ApplicationPath = ExecutablePath.Remove(i);
			ErrorFile = ApplicationPath + "\\Log Files\\ErrorLog.txt";
			SettingsFile = ApplicationPath + "\\Support\\SystemSettings.txt";
			ExportDataFile = ApplicationPath + "\\Support\\ExportData.txt";
		}

	}
}
