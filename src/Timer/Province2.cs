using System;
using System.Collections.Generic;
using System.Xml;

namespace Timer
{
	class Province2
	{
		private String mName;
		private List<District2> mDistricts;

		public String Name
		{
			get { return mName; }
			set { mName = value; }
		}

		public List<District2> GetDistricts()
		{
			return mDistricts;
		}

		/// <summary>
		/// Reads the name attribute and every district element below the province.
		/// </summary>
		public Province2(XmlElement xElement)
		{
			mName = xElement.GetAttribute("name");
			mDistricts = new List<District2>();

			foreach (XmlNode node in xElement.GetElementsByTagName("district"))
			{
				mDistricts.Add(new District2((XmlElement)node));
			}
		}
	}
}
