// Stand-in for the obfuscator's start-up call (outside code that is not part of this project).
// The real runtime prepares its own tables here; this stand-in has nothing to set up.
// Runtime2.LicenseRuntime is the same call under another name.
namespace z8eIqhwlhGd8T1kqvt
{
	internal static class YyfcvaLl3CtsLZruqw
	{
		internal static void SLV0fFIsptsZtjvFft17()
		{
		}
	}
}

namespace Runtime2
{
	internal static class LicenseRuntime
	{
		internal static void SLV0fFIsptsZtjvFft17()
		{
			z8eIqhwlhGd8T1kqvt.YyfcvaLl3CtsLZruqw.SLV0fFIsptsZtjvFft17();
		}
	}
}
