/*
 * Holds the app-wide language code, default 1, and pushes it into Language's culture on
 * ApplyLanguage.
 */
namespace Timer
{
	static class Settings
	{
		static private int _language = 1;

		static public int Language
		{
			get { return _language; }
			set { _language = value; }
		}

		static public void ApplyLanguage()
		{
			Language lang = global::Timer.Language.Instance();
			lang.SetCulture(Language);
		}
	}
}
