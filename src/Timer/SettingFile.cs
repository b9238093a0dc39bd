using System;
using System.IO;

namespace Timer
{
	/// <summary>
	/// Keeps the PC software settings (the language index) in a plain text file beside the exe,
	/// one "name=value" line each.
	/// </summary>
	static class SettingFile
	{
		static string FilePath
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Timer.settings"); }
		}

		/// <summary>
		/// Loads the settings; a missing file leaves the defaults.
		/// </summary>
		public static void Load()
		{
			if (!File.Exists(FilePath))
				return;
			foreach (string line in File.ReadAllLines(FilePath))
			{
				string[] pair = line.Split('=');
				int value;
				if (pair.Length == 2 && pair[0].Trim() == "Language" && int.TryParse(pair[1], out value))
					Settings.Language = value;
			}
		}

		/// <summary>
		/// Saves the settings.
		/// </summary>
		public static void Save()
		{
			File.WriteAllText(FilePath, "Language=" + Settings.Language + Environment.NewLine);
		}
	}
}
