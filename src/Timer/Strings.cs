/*
 * Each constant's value is its own name, so a key can be written either as the constant or as the
 * literal; FormPin mixes both, using Strings.OK beside "pinTitle". Changing a value changes the
 * key that is looked up, so the resource entry must be renamed with it. The constants are kept in
 * ordinal order, with an underscore sorting after letters (DATETIME before DATE_FORMAT, SETUP_DATE
 * before SET_BUZZER), and new keys should keep that order.
 */
namespace Timer
{
	/// <summary>
	/// Resource keys of the device settings dialog; each key is its own name.
	/// </summary>
	static class Strings
	{
		public const string ALARM = "ALARM";
		public const string ALARM_BUZZER = "ALARM_BUZZER";
		/// <summary>
		/// ALT_SUN_SATE_HO, ALT_SUN_SATE_N2 and ALT_SUN_SATE_SA pair with SUN_SATE_HO and
		/// SUN_SATE_SA further down.
		/// </summary>
		public const string ALT_SUN_SATE_HO = "ALT_SUN_SATE_HO";
		public const string ALT_SUN_SATE_N2 = "ALT_SUN_SATE_N2";
		public const string ALT_SUN_SATE_SA = "ALT_SUN_SATE_SA";
		public const string ALT_SUN_SET = "ALT_SUN_SET";
		public const string APRIL = "APRIL";
		public const string AS01CONFIG_TITLE = "AS01CONFIG_TITLE";
		public const string AS01TYPE = "AS01TYPE";
		public const string AT = "AT";
		public const string AUGUST = "AUGUST";
		public const string AZUAN_DATABASE = "AZUAN_DATABASE";
		public const string BACKLIGHT = "BACKLIGHT";
		public const string BACKLIGHT_CTRL = "BACKLIGHT_CTRL";
		public const string BUZZER_TIME = "BUZZER_TIME";
		public const string CANCEL = "CANCEL";
		public const string CONTRAST = "CONTRAST";
		public const string DATETIME = "DATETIME";
		public const string DATE_FORMAT = "DATE_FORMAT";
		/// <summary>
		/// All twelve month names have keys, each under its English name.
		/// </summary>
		public const string DECEMBER = "DECEMBER";
		public const string ENABLE = "ENABLE";
		public const string END_DATE = "END_DATE";
		public const string ERROR = "ERROR";
		public const string FEBRUARY = "FEBRUARY";
		public const string FLASH_OFF = "FLASH_OFF";
		public const string FLASH_ON = "FLASH_ON";
		public const string GREAT_THAN = "GREAT_THAN";
		public const string JANUARY = "JANUARY";
		public const string JULY = "JULY";
		public const string JUNE = "JUNE";
		public const string MADNUM = "MADNUM";
		public const string MADNUM_EMPTY = "MADNUM_EMPTY";
		public const string MARCH = "MARCH";
		public const string MAY = "MAY";
		public const string NOVEMBER = "NOVEMBER";
		public const string OCTOBER = "OCTOBER";
		/// <summary>
		/// Both OK and CANCEL are also used by FormPin's buttons.
		/// </summary>
		public const string OK = "OK";
		public const string RADIO = "RADIO";
		public const string RADIO_RULE = "RADIO_RULE";
		public const string RECEIVE_MONTH = "RECEIVE_MONTH";
		public const string SEPTEMBER = "SEPTEMBER";
		public const string SETUP_DATE = "SETUP_DATE";
		public const string SET_BUZZER = "SET_BUZZER";
		public const string START_DATE = "START_DATE";
		public const string SUN_SATE_HO = "SUN_SATE_HO";
		public const string SUN_SATE_SA = "SUN_SATE_SA";
		public const string SUN_SET = "SUN_SET";
		public const string TEXT_DAY = "TEXT_DAY";
		public const string TEXT_MADNUM = "TEXT_MADNUM";
		public const string TEXT_MONTH = "TEXT_MONTH";
		public const string TEXT_NEQ = "TEXT_NEQ";
		public const string TEXT_REPEAT = "TEXT_REPEAT";
		public const string TEXT_TIME = "TEXT_TIME";
		public const string TEXT_WEEK = "TEXT_WEEK";
	}
}
