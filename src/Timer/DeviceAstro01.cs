using System;
using System.Collections.Generic;

namespace Timer
{
	/// <summary>
	/// The astro timer's memory as the dialogs edit it: the flag bytes and the data bytes, the
	/// week's programs, and the sun times computed from the stored place and time zone.
	/// </summary>
	public class DeviceAstro01
	{
		public const int MAX_PROGRAMS = 24;

		/// <summary>
		/// Flag bytes; byte 2 and 3 hold the enable bits of the settings groups.
		/// </summary>
		private byte[] flags = new byte[4];

		/// <summary>
		/// Data bytes: 1 to 10 the yearly rule, 11 to 15 date and time, 30 and 31 the device code,
		/// 33 to 36 latitude and longitude (degrees, minutes), 38 their sign bits (bit 0 north,
		/// bit 4 east), 39 and 40 the time zone (signed hours, signed minutes), 41 the contrast,
		/// 42 to 44 the prayer-time method and angles.
		/// </summary>
		private byte[] data = new byte[48];

		public class TemperatureDay
		{
			public DateTime[] Times = new DateTime[6];
		}

		private int[] sunHours = new int[7], sunMinutes = new int[7], moonHours = new int[7], moonMinutes = new int[7];
		private TemperatureDay[] temperatureDays = new TemperatureDay[7];
		private List<ProgramAstro01> programs = new List<ProgramAstro01>();

		public DeviceAstro01()
		{
			this.SetDT(DateTime.Now);
		}

		public byte[] GetFlags() { return this.flags; }
		public byte[] GetData() { return this.data; }

		public int[] getSunHours() { return this.sunHours; }
		public int[] getSunMinutes() { return this.sunMinutes; }
		public int[] getMoonHours() { return this.moonHours; }
		public int[] getMoonMinutes() { return this.moonMinutes; }
		public TemperatureDay[] getTemperatureDays() { return this.temperatureDays; }

		public int getMaxProgramCount() { return MAX_PROGRAMS; }

		public List<ProgramAstro01> getPrograms() { return this.programs; }

		public void setPrograms(List<ProgramAstro01> programs)
		{
			this.programs = new List<ProgramAstro01>(programs);
		}

		/// <summary>
		/// Takes the date and recomputes the sun times of its week.
		/// </summary>
		public void SetDT(DateTime dateTime)
		{
			this.calculateAstroTimes(dateTime);
			this.calculateTemperatureTimes(dateTime);
		}

		/// <summary>
		/// Sunrise (getSun*) and sunset (getMoon*) for Monday (0) to Sunday (6) of the date's
		/// week, in the stored time zone.
		/// </summary>
		public void calculateAstroTimes(DateTime date)
		{
			double latitude = (this.data[33] + this.data[34] / 60.0) * ((this.data[38] & 0x01) != 0 ? 1 : -1);
			double longitude = (this.data[35] + this.data[36] / 60.0) * ((this.data[38] & 0x10) != 0 ? 1 : -1);
			int zoneMinutes = (sbyte)this.data[39] * 60 + (sbyte)this.data[40];
			DateTime monday = date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));

			for (int nday = 0; nday < 7; nday++)
			{
				double rise, set;
				SunriseSunset(monday.AddDays(nday).DayOfYear, latitude, longitude, out rise, out set);
				SplitMinutes(rise + zoneMinutes, out this.sunHours[nday], out this.sunMinutes[nday]);
				SplitMinutes(set + zoneMinutes, out this.moonHours[nday], out this.moonMinutes[nday]);
			}
		}

		/// <summary>
		/// Each day's temperature-program times. The device gives no formula, so they come from
		/// that day's sun times: 0 sunrise, 1 noon between them, 2 sunset, 3 sunrise, 4 sunset,
		/// 5 noon.
		/// </summary>
		public void calculateTemperatureTimes(DateTime date)
		{
			for (int nday = 0; nday < 7; nday++)
			{
				DateTime rise = date.Date.AddHours(this.sunHours[nday]).AddMinutes(this.sunMinutes[nday]);
				DateTime set = date.Date.AddHours(this.moonHours[nday]).AddMinutes(this.moonMinutes[nday]);
				DateTime noon = rise.AddTicks((set - rise).Ticks / 2);
				TemperatureDay day = new TemperatureDay();
				day.Times = new DateTime[] { rise, noon, set, rise, set, noon };
				this.temperatureDays[nday] = day;
			}
		}

		/// <summary>
		/// The sunrise equation with the NOAA approximations of the equation of time and the
		/// declination: minutes after UTC midnight, for the sun's upper edge at the horizon
		/// (zenith 90.833 degrees). Polar day or night clamps the hour angle.
		/// </summary>
		private static void SunriseSunset(int dayOfYear, double latitude, double longitude, out double rise, out double set)
		{
			double g = 2 * Math.PI / 365 * (dayOfYear - 1);
			double eqTime = 229.18 * (0.000075 + 0.001868 * Math.Cos(g) - 0.032077 * Math.Sin(g) - 0.014615 * Math.Cos(2 * g) - 0.040849 * Math.Sin(2 * g));
			double decl = 0.006918 - 0.399912 * Math.Cos(g) + 0.070257 * Math.Sin(g) - 0.006758 * Math.Cos(2 * g) + 0.000907 * Math.Sin(2 * g) - 0.002697 * Math.Cos(3 * g) + 0.00148 * Math.Sin(3 * g);
			double lat = latitude * Math.PI / 180;
			double cosHa = Math.Cos(90.833 * Math.PI / 180) / (Math.Cos(lat) * Math.Cos(decl)) - Math.Tan(lat) * Math.Tan(decl);
			double ha = Math.Acos(Math.Max(-1, Math.Min(1, cosHa))) * 180 / Math.PI;
			rise = 720 - 4 * (longitude + ha) - eqTime;
			set = 720 - 4 * (longitude - ha) - eqTime;
		}

		private static void SplitMinutes(double minutes, out int hours, out int mins)
		{
			int total = ((int)Math.Round(minutes) % 1440 + 1440) % 1440;
			hours = total / 60;
			mins = total % 60;
		}
	}
}
