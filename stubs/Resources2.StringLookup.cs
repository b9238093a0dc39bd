// Stand-in for the obfuscator's second runtime helper (outside code that is not part of this
// project). aen and GetString are the same string look-up as KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen
// under other names and decode nothing. aek and CreateAlgorithm give the runtime's symmetric cipher
// (one call under two names): AES, which takes the 32-byte keys and 16-byte IVs the callers pass.
using System.Security.Cryptography;

namespace Resources2
{
	internal static class StringLookup
	{
		internal static string aen(int n)
		{
			return KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(n);
		}

		internal static string GetString(int n)
		{
			return KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(n);
		}

		internal static SymmetricAlgorithm aek()
		{
			return Aes.Create();
		}

		internal static SymmetricAlgorithm CreateAlgorithm()
		{
			return aek();
		}
	}
}
