// Stand-in for the timer hardware that the program talks to (a device, not rebuilt here).
// It reports the model that the TIMER_MODEL setting names (an eDeviceCode name; the default is
// DES_ASTRO_CLOCK2) and keeps what sendCommand hands it in a text file that a user can read
// back: TIMER_DEVICE_FILE, or device.txt beside the exe.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Timer
{
	static class TimerHardware
	{
		public static eDeviceCode GetModel()
		{
			eDeviceCode model;
			return Enum.TryParse(Environment.GetEnvironmentVariable("TIMER_MODEL"), out model) ? model : eDeviceCode.DES_ASTRO_CLOCK2;
		}

		public static string FilePath
		{
			get { return Environment.GetEnvironmentVariable("TIMER_DEVICE_FILE") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.txt"); }
		}

		public static void Receive(int command, byte[] flags, byte[] data, List<ProgramAstro01> programs)
		{
			StringBuilder text = new StringBuilder();
			text.AppendLine("command " + command.ToString("X2"));
			text.AppendLine("flags " + BitConverter.ToString(flags));
			text.AppendLine("data " + BitConverter.ToString(data));
			foreach (ProgramAstro01 p in programs)
			{
				text.AppendLine(string.Format("program type {0} days {1:X2} status {2} relay {3} astro {4} mode {5} offset {6} time {7:00}:{8:00}:{9:00}",
					p.ProgramType, p.Days, p.Status, p.Relay, p.AstroMode, p.TimeMode, p.OffsetHour * 60 + p.OffsetMinute, p.TimeHour, p.TimeMinute, p.TimeSecond));
			}
			File.WriteAllText(FilePath, text.ToString());
		}
	}
}
