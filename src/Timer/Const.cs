namespace Timer
{
	static class Const
	{
		public const string CultureEN = "en-US";
		public const string CultureJP = "ja-JP";
		public const string CultureIT = "it-IT";
		public const string CultureZH = "zh-CN";

		/// <summary>
		/// The location list, beside the exe; DocumentLocation appends it to the exe's folder.
		/// </summary>
		public const string DocumentLocation = "/Location.xml";
	}
}
