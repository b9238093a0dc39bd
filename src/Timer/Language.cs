/*
 * Keeps one lazily created instance that pairs a ResourceManager for the Timer.Language resources
 * with a current culture. GetText looks up a string id in that culture, and SetCulture replaces
 * the culture for every later lookup.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;

namespace Timer
{
	/// <summary>
	/// To use localized string
	/// 
	/// var text = Language.Instance().GetText(the_string_id);
	/// </summary>
	class Language
	{
		ResourceManager _resource_manager;
		CultureInfo _culture;
		static Language _instance = null;

		public ResourceManager GetResourceManager()
		{
			return _resource_manager;
		}

		public CultureInfo GetCulture()
		{
			return _culture;
		}

		public static Language Instance()
		{
			if (_instance == null)
			{
				_instance = new Language();
			}

			return _instance;
		}

		private Language()
		{
			if (_resource_manager == null)
			{
				_resource_manager = new ResourceManager("Timer.Language", Assembly.GetExecutingAssembly());
			}

			if (_culture == null)
			{
				// set default, English
				_culture = CultureInfo.CreateSpecificCulture(Const.CultureEN);
			}
		}

		/// <summary>
		/// Set _culture
		/// </summary>
		/// <param name="culture">
		/// 0 - English
		/// 1 - Japanese
		/// </param>
		public void SetCulture(int culture)
		{
			// Codes 0 to 3 map to EN, JP, IT and ZH; any other value, such as 7, falls back to JP
			// rather than the EN default.
			switch (culture)
			{
				case 0:
					_culture = CultureInfo.CreateSpecificCulture(Const.CultureEN);
					break;
				case 1:
					_culture = CultureInfo.CreateSpecificCulture(Const.CultureJP);
					break;
				case 2:
					_culture = CultureInfo.CreateSpecificCulture(Const.CultureIT);
					break;
				case 3:
					_culture = CultureInfo.CreateSpecificCulture(Const.CultureZH);
					break;
				default:
					_culture = CultureInfo.CreateSpecificCulture(Const.CultureJP);
					break;
			}
		}

		/// <summary>
		/// ResourceManager.GetString returns null when the id has no entry in that culture or its
		/// fallbacks.
		/// </summary>
		public String GetText(String str)
		{
			return Instance().GetResourceManager().GetString(str, Instance().GetCulture());
		}
	}
}
