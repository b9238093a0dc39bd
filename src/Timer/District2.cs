using System;
using System.Globalization;
using System.Xml;

namespace Timer
{
	/// <summary>
	/// A place of the location list. Degrees are signed (south and west negative), minutes are
	/// not; the time zone is in hours from UTC.
	/// </summary>
	class District2
	{
		private String mName;
		private int mLatitude, mLatitudeMins, mLongitude, mLongitudeMins;
		private float mTimeZone;

		public String Name
		{
			get { return mName; }
			set { mName = value; }
		}

		public float TimeZone
		{
			get { return mTimeZone; }
		}

		public int GetLatitude() { return mLatitude; }
		public int GetLatitudeMins() { return mLatitudeMins; }
		public int GetLongitude() { return mLongitude; }
		public int GetLongitudeMins() { return mLongitudeMins; }

		public District2(XmlElement xElement)
		{
			mName = xElement.GetAttribute("name");
			mLatitude = int.Parse(xElement.GetAttribute("latitude"), CultureInfo.InvariantCulture);
			mLatitudeMins = int.Parse(xElement.GetAttribute("latitudeMins"), CultureInfo.InvariantCulture);
			mLongitude = int.Parse(xElement.GetAttribute("longitude"), CultureInfo.InvariantCulture);
			mLongitudeMins = int.Parse(xElement.GetAttribute("longitudeMins"), CultureInfo.InvariantCulture);
			mTimeZone = float.Parse(xElement.GetAttribute("timeZone"), CultureInfo.InvariantCulture);
		}
	}
}
