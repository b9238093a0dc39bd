// Stand-in for the obfuscator's runtime string table (outside code that is not part of this
// project). The real table hides the program's own strings; this stand-in decodes nothing and
// hands back an empty string for every index.
namespace KoWh1av00sH1tT6WOM
{
	internal static class g5MAsX4E16bjtuUKn3
	{
		/// <summary>
		/// The hidden string at index n: always empty here.
		/// </summary>
		internal static string aen(int n)
		{
			return "";
		}

		/// <summary>
		/// The obfuscator's control-flow predicate; the code it guards must run, so it holds.
		/// </summary>
		internal static bool aem(int n)
		{
			return true;
		}
	}
}
