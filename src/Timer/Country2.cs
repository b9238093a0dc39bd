/*
 * Holds a named list of Province2 objects. It is built either empty from a name or from an XML
 * element whose name attribute and province descendants supply the contents.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Timer
{
	class Country2
	{
		private String mName;
		private List<Province2> mProvinces;

		public String Name
		{
			get { return mName; }
			set { mName = value; }
		}

		public List<Province2> GetProvinces()
		{
			return mProvinces;
		}

		public void SetProvinces(List<Province2> provinces)
		{
			mProvinces = provinces;
		}

		public Country2(String name)
		{
			mName = name;
			mProvinces = new List<Province2>();
		}

		public Country2(XmlElement xElement)
		{
			mName = xElement.GetAttribute("name");
			mProvinces = new List<Province2>();

			// GetElementsByTagName matches province elements at any depth, not only direct
			// children.
			XmlNodeList xProvinces = xElement.GetElementsByTagName("province");
			foreach (XmlNode node in xProvinces)
			{
				mProvinces.Add(new Province2((XmlElement)node));
			}
		}
	}
}
