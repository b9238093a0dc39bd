using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Timer
{
	class DocumentLocation
	{
		private String _path;
		private XmlDocument _xml_manager;
		
		
		public DocumentLocation()
		{
			_path = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + Const.DocumentLocation;
		}

		public List<Country2> LoadCountries()
		{
			List<Country2> countries = new List<Country2>();

			_xml_manager = new XmlDocument();
			// A null resolver keeps Load from fetching external DTDs or entities.
			_xml_manager.XmlResolver = null;
			// Any load failure, whether a missing file or bad XML, yields an empty list.
			try
			{
				_xml_manager.Load(_path);
			}
			catch
			{
				// xml doesn't exist
				return countries;
			}
				
			// The root's first child must read Location, and its second child holds one element
			// per country. The root is read past any XML declaration.
			XmlNode locationInfoNode = _xml_manager.DocumentElement;
			XmlNode mainNode = locationInfoNode.FirstChild;

			if (mainNode.InnerText.Trim() == "Location")
			{
				XmlNode countryNode = locationInfoNode.ChildNodes[1];
				foreach (XmlNode node in countryNode.ChildNodes)
				{
					countries.Add(new Country2((XmlElement)node));
				}
			}

			return countries;
		}
	}
}
