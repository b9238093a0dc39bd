using System;

namespace Timer
{
	/// <summary>
	/// Default times of the yearly rule that the settings dialogs show when the device holds none:
	/// on at 02:00 on the last Sunday of March, off at 03:00 on the last Sunday of October, the
	/// same month, week and day that the dialogs preselect.
	/// </summary>
	static class Astro
	{
		public static DateTime GetTimeOnDefault(int year)
		{
			return LastSunday(year, 3).AddHours(2);
		}

		public static DateTime GetTimeOffDefault(int year)
		{
			return LastSunday(year, 10).AddHours(3);
		}

		private static DateTime LastSunday(int year, int month)
		{
			DateTime day = new DateTime(year, month, DateTime.DaysInMonth(year, month));
			return day.AddDays(-(int)day.DayOfWeek);
		}
	}
}
