/*
 * Builds two formatted machine codes and supplies helpers to read and write text in named file
 * streams, read and write whole files, and check signatures through a key provider. aki chooses a
 * seed: the stored code ahe if it has 29 or more characters, otherwise the first hardware lookup
 * that does not throw. It then adds a suffix and the agv prefix, hashes the result with akg and
 * formats 16 bytes of the hash into aho. akh(true) runs aki first, then builds its own code the
 * same way and stores it in ahn. The WMI lookups cache their results in static fields, so each
 * query runs once per process.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Management;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using TusGwQPYVSjIs6xc4Y = HardwareLicensing.HardwareIdProvider;

namespace HardwareLicensing
{
	internal partial class HardwareIdProvider : LicenseProvider
	{
		/// <summary>
		/// agv prefixes the machine text when non-empty; ahe is a stored machine code; ahn holds the
		/// code akh(true) built and aho the one aki built. ahp/ahr/aht cache the lookups of akx, aky
		/// and akz, and ahq/ahs/ahu mark them done.
		/// </summary>
		internal static string agv = "";

		internal static string ahe = "";

		internal static string ahn = "";

		internal static string aho = "";

		private static string ahp = "";

		/// <summary>
		/// akx sets this even when its query fails, so WMI is queried at most once and later calls
		/// return the cached text.
		/// </summary>
		private static bool ahq;

		private static string ahr = "";

		/// <summary>
		/// aky sets this before it queries, so a query that throws is not retried and ahr stays
		/// empty.
		/// </summary>
		private static bool ahs;

		private static string aht = "";

		/// <summary>
		/// akz sets this after its try block whatever the outcome, so a failed lookup is not
		/// retried either.
		/// </summary>
		private static bool ahu;

		/// <summary>
		/// Turns the machine text into a Base64 SHA-1 digest of its UTF-16 bytes: always 28
		/// characters, so the 16 bytes akh and aki format are there, and equal text gives an equal
		/// code.
		/// </summary>
		internal static string akg(string text)
		{
			using (SHA1 sha = SHA1.Create())
			{
				return Convert.ToBase64String(sha.ComputeHash(Encoding.Unicode.GetBytes(text)));
			}
		}

		/// <summary>
		/// With updateStored false, the code depends only on the text aen(21522) returns: there is
		/// no agv prefix, no call to aki and nothing is stored. With true, aki refreshes aho first
		/// and the result is stored in ahn.
		/// </summary>
		internal static string akh(bool updateStored)
		{
			if (updateStored)
			{
				TusGwQPYVSjIs6xc4Y.aki();
			}
			string text = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21522);
			if (updateStored && TusGwQPYVSjIs6xc4Y.agv.Length > 0)
			{
				text = TusGwQPYVSjIs6xc4Y.agv + text;
			}
			text = TusGwQPYVSjIs6xc4Y.akg(text);
			// UTF-16 little-endian stores each Base64 character as its code followed by a zero
			// byte, so the 16 bytes taken below come from the digest's first 8 characters. The
			// digest is always 28 characters, so indexes 0 to 15 exist.
			byte[] bytes = Encoding.Unicode.GetBytes(text);
			text = "";
			for (int i = 0; i < 16; i++)
			{
				text += bytes[i].ToString(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21492));
			}
			text = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21606) + text + KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21612);
			// Each Insert index counts the separators already added, so the four inserts must run
			// in this order. String.Insert throws ArgumentOutOfRangeException if an index passes
			// the current length.
			text = text.Insert(9, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(11086));
			text = text.Insert(14, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(11086));
			text = text.Insert(19, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(11086));
			text = text.Insert(24, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(11086));
			if (updateStored)
			{
				TusGwQPYVSjIs6xc4Y.ahn = text;
			}
			return text;
		}

		internal static string aki()
		{
			TusGwQPYVSjIs6xc4Y.aho = "";
			// A stored code of 29 or more characters replaces the hardware lookups entirely; a
			// null or shorter one falls through to them.
			if (TusGwQPYVSjIs6xc4Y.ahe != null && TusGwQPYVSjIs6xc4Y.ahe.Length >= 29)
			{
				TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.ahe;
			}
			else
			{
				// The next source is tried only when the one before throws. An empty string
				// returned by aky is kept as the seed and does not lead on to GetDeviceSerial or
				// akx.
				try
				{
					TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.aky();
				}
				catch
				{
					try
					{
						TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.GetDeviceSerial();
					}
					catch
					{
						try
						{
							TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.akx();
						}
						catch
						{
							TusGwQPYVSjIs6xc4Y.aho = "";
						}
					}
				}
			}
			// Unlike akh, aki adds the agv prefix for every caller, so its code changes whenever
			// agv does.
			TusGwQPYVSjIs6xc4Y.aho += KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21618);
			if (TusGwQPYVSjIs6xc4Y.agv.Length > 0)
			{
				TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.agv + TusGwQPYVSjIs6xc4Y.aho;
			}
			TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.akg(TusGwQPYVSjIs6xc4Y.aho);
			// From here the steps repeat akh's formatting, so both codes have the same shape; a
			// change to one has to be made in both.
			byte[] bytes = Encoding.Unicode.GetBytes(TusGwQPYVSjIs6xc4Y.aho);
			TusGwQPYVSjIs6xc4Y.aho = "";
			for (int i = 0; i < 16; i++)
			{
				TusGwQPYVSjIs6xc4Y.aho += bytes[i].ToString(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21492));
			}
			TusGwQPYVSjIs6xc4Y.aho = KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21606) + TusGwQPYVSjIs6xc4Y.aho + KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21612);
			TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.aho.Insert(9, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(11086));
			TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.aho.Insert(14, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(11086));
			TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.aho.Insert(19, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(11086));
			TusGwQPYVSjIs6xc4Y.aho = TusGwQPYVSjIs6xc4Y.aho.Insert(24, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(11086));
			return TusGwQPYVSjIs6xc4Y.aho;
		}

		/// <summary>
		/// Returns the number of bytes written, or 0 when akw throws. Empty content also returns 0,
		/// so 0 alone does not mean failure.
		/// </summary>
		internal static uint akj(string path, string streamName, string content)
		{
			uint result;
			try
			{
				result = TusGwQPYVSjIs6xc4Y.akw(content, path, streamName);
			}
			catch
			{
				result = 0U;
			}
			return result;
		}

		/// <summary>
		/// Any failure yields an empty string, including a missing stream, for which akv throws.
		/// </summary>
		internal static string akk(string path, string streamName)
		{
			string result;
			try
			{
				result = TusGwQPYVSjIs6xc4Y.akv(path, streamName);
			}
			catch
			{
				result = "";
			}
			return result;
		}

		internal static TusGwQPYVSjIs6xc4Y.vfsy7Uui0N96g54wr0 akl(string xml, int keySize)
		{
			TusGwQPYVSjIs6xc4Y.vfsy7Uui0N96g54wr0 provider = new TusGwQPYVSjIs6xc4Y.vfsy7Uui0N96g54wr0(keySize);
			provider.FromXmlString(xml);
			return provider;
		}

		internal static bool akm(TusGwQPYVSjIs6xc4Y.vfsy7Uui0N96g54wr0 provider, byte[] data, byte[] signature)
		{
			return provider.ojLO0HcIVb(data, signature);
		}

		internal static byte[] akn(string path)
		{
			byte[] result;
			using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				int offset = 0;
				long length = fileStream.Length;
				int remaining = (int)length;
				byte[] array = new byte[remaining];
				// Read may return fewer bytes than requested, so the loop advances offset until
				// remaining reaches 0.
				while (remaining > 0)
				{
					int read = fileStream.Read(array, offset, remaining);
					offset += read;
					remaining -= read;
				}
				result = array;
			}
			return result;
		}

		public static void ako(string path, byte[] data)
		{
			// FileMode.Create truncates an existing file, and FileShare.Read lets other readers
			// open it during the write.
			using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read))
			{
				fileStream.Write(data, 0, data.Length);
			}
		}

		private static string akv(string path, string streamName)
		{
			// 2147483648 is GENERIC_READ, share mode 1 is FILE_SHARE_READ and disposition 3 is
			// OPEN_EXISTING. A stream that does not exist therefore fails here and reaches the
			// throw below.
			uint handle = TusGwQPYVSjIs6xc4Y.akr(path + KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(6848) + streamName, 2147483648u, 1u, IntPtr.Zero, 3u, 0u, IntPtr.Zero);
			if (handle != 4294967295u)
			{
				// With no high-order pointer, GetFileSize returns only the low 32 bits of the
				// size.
				uint size = TusGwQPYVSjIs6xc4Y.akp(handle, IntPtr.Zero);
				byte[] array = new byte[size];
				uint bytesRead = 0u;
				TusGwQPYVSjIs6xc4Y.akq(handle, array, size, ref bytesRead, IntPtr.Zero);
				TusGwQPYVSjIs6xc4Y.aku(handle);
				// ASCII decoding turns any byte above 127 into '?'.
				return Encoding.ASCII.GetString(array, 0, array.Length);
			}
			throw new Exception(path);
		}

		private static uint akw(string content, string path, string streamName)
		{
			// Characters outside ASCII are written as '?', matching the ASCII decode in akv.
			byte[] bytes = Encoding.ASCII.GetBytes(content);
			uint result = 0u;
			// 1073741824 is GENERIC_WRITE and disposition 2 is CREATE_ALWAYS, so an existing
			// stream is overwritten rather than appended to.
			uint handle = TusGwQPYVSjIs6xc4Y.akr(path + KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(6848) + streamName, 1073741824u, 2u, IntPtr.Zero, 2u, 0u, IntPtr.Zero);
			bool flag = TusGwQPYVSjIs6xc4Y.akt(handle, bytes, (uint)bytes.Length, ref result, IntPtr.Zero);
			// The handle is closed before the failure check, so it is released on both paths.
			// CloseHandle is imported without SetLastError, so GetLastWin32Error still returns the
			// error saved from WriteFile.
			TusGwQPYVSjIs6xc4Y.aku(handle);
			if (!flag)
			{
				throw new Win32Exception(Marshal.GetLastWin32Error());
			}
			return result;
		}

		private static string akx()
		{
			if (!TusGwQPYVSjIs6xc4Y.ahq)
			{
				try
				{
					string text = string.Empty;
					ManagementClass managementClass = new ManagementClass(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21702));
					ManagementObjectCollection instances = managementClass.GetInstances();
					// Instances are read in order until one gives a non-empty value. A null Value
					// throws at ToString, and the inner catch moves on to the next instance.
					foreach (ManagementObject managementObject in instances)
					{
						if (text == string.Empty)
						{
							try
							{
								text = managementObject.Properties[KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21736)].Value.ToString();
								if (text.Length == 0)
								{
									text = string.Empty;
								}
								else
								{
									break;
								}
							}
							catch
							{
							}
						}
					}
					TusGwQPYVSjIs6xc4Y.ahp = text;
				}
				catch
				{
				}
				TusGwQPYVSjIs6xc4Y.ahq = true;
			}
			if (TusGwQPYVSjIs6xc4Y.ahp == string.Empty)
			{
				TusGwQPYVSjIs6xc4Y.ahp = "";
			}
			return TusGwQPYVSjIs6xc4Y.ahp;
		}

		private static string aky()
		{
			if (!TusGwQPYVSjIs6xc4Y.ahs)
			{
				TusGwQPYVSjIs6xc4Y.ahs = true;
				try
				{
					ManagementObjectCollection managementObjectCollection = TusGwQPYVSjIs6xc4Y.GetWmiInstances(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21762));
					// The three property values are joined in this order. If any part throws, the
					// whole result is dropped and ahr keeps its earlier value.
					TusGwQPYVSjIs6xc4Y.ahr = TusGwQPYVSjIs6xc4Y.GetPropertyFromCollection(managementObjectCollection, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21796)) + TusGwQPYVSjIs6xc4Y.GetPropertyFromCollection(managementObjectCollection, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21814)) + TusGwQPYVSjIs6xc4Y.GetPropertyFromCollection(managementObjectCollection, KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21842));
				}
				catch
				{
				}
				if (TusGwQPYVSjIs6xc4Y.ahr == string.Empty)
				{
					TusGwQPYVSjIs6xc4Y.ahr = "";
				}
			}
			return TusGwQPYVSjIs6xc4Y.ahr;
		}

		private static string akz()
		{
			if (!TusGwQPYVSjIs6xc4Y.ahu)
			{
				try
				{
					// A non-empty identifier here skips the WMI query. A null one throws at
					// Length, which leaves aht as it was while ahu is still set.
					string text = TusGwQPYVSjIs6xc4Y.GetRawIdentifier();
					if (text.Length == 0)
					{
						text = string.Empty;
						ManagementClass managementClass = new ManagementClass(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21870));
						ManagementObjectCollection instances = managementClass.GetInstances();
						foreach (ManagementObject managementObject in instances)
						{
							// A match is checked at the top of the next pass, so the loop stops
							// after the first matching instance.
							if (text != string.Empty)
							{
								break;
							}
							try
							{
								// An instance counts only when the property at aen(21940) is a
								// true boolean and the one at aen(21962) is non-empty. A
								// non-boolean value throws at the cast and the instance is
								// skipped.
								if (managementObject[KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21940)] != null && (bool)managementObject[KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21940)] && managementObject[KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21962)] != null && managementObject[KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21962)].ToString().Length > 0)
								{
									text = managementObject[KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(21962)].ToString().ToUpper();
									text = text.Replace(KoWh1av00sH1tT6WOM.g5MAsX4E16bjtuUKn3.aen(6848), "");
								}
							}
							catch
							{
							}
						}
					}
					TusGwQPYVSjIs6xc4Y.aht = text;
				}
				catch
				{
				}
				TusGwQPYVSjIs6xc4Y.ahu = true;
			}
			if (TusGwQPYVSjIs6xc4Y.aht == string.Empty)
			{
				TusGwQPYVSjIs6xc4Y.aht = "";
			}
			return TusGwQPYVSjIs6xc4Y.aht;
		}

		// kernel32 file calls used on alternate streams. The handle is taken as a 32-bit value and
		// 4294967295 (INVALID_HANDLE_VALUE) marks failure.
		[DllImport("kernel32.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern uint akr(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

		[DllImport("kernel32.dll", EntryPoint = "GetFileSize", SetLastError = true)]
		private static extern uint akp(uint handle, IntPtr fileSizeHigh);

		[DllImport("kernel32.dll", EntryPoint = "ReadFile", SetLastError = true)]
		private static extern bool akq(uint handle, byte[] buffer, uint numberOfBytesToRead, ref uint numberOfBytesRead, IntPtr overlapped);

		[DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
		private static extern bool akt(uint handle, byte[] buffer, uint numberOfBytesToWrite, ref uint numberOfBytesWritten, IntPtr overlapped);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
		private static extern bool aku(uint handle);
	}
}
