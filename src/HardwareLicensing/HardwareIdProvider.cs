/*
 * Collects hardware identifiers and encodes licence records. LicenseRecord builds name/value text
 * from its fields, encrypts it in CBC mode with a key and IV supplied by the caller, and
 * Base64-encodes the result. Decrypt reverses this and matches names against the tags that
 * LicenseFieldNames loads from StringLookup. The six cached getters (MAC address, base board,
 * GetBiosSerial, device, mapped device, volume) each pair a static loaded flag with a static
 * string, so only the first call queries and later calls return the stored value; "" means nothing
 * was found. GetLicense grants a DataLicense only when ProviderState.ValidateLicense accepts
 * LicenseData.
 */
using Resources2;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace HardwareLicensing
{
	internal partial class HardwareIdProvider : LicenseProvider
	{
		/// <summary>
		/// Holds one licence's values and converts them to and from an encrypted Base64 string;
		/// Encrypt and Decrypt must be given the same key and IV to round-trip.
		/// </summary>
		internal class LicenseRecord
		{
			internal DateTime IssuedOn;

			internal DateTime ExpiresOn;

			internal DateTime CheckedOn;

			internal int Tier;

			internal int Seats;

			internal int Edition;

			internal ulong Quota;

			internal int Grace;

			internal string Owner;

			internal bool IsActive;

			internal string Customer;

			internal string Product;

			/// <summary>
			/// Working text for Encrypt: it holds the plain name/value text while AppendField and
			/// AppendValue build it, then the Base64 result.
			/// </summary>
			private string payloadBuffer;

			/// <summary>
			/// These defaults stay in place for any tag a decrypted payload leaves out, because
			/// Decrypt only overwrites the fields whose tags it finds. Both dates are today's date
			/// with no time part.
			/// </summary>
			public LicenseRecord()
			{
				IssuedOn = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
				ExpiresOn = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
				// CheckedOn stays at year 1700 until a payload or caller sets it.
				CheckedOn = new DateTime(1700, 1, 1);
				Edition = 1;
				Owner = "";
				IsActive = true;
				Customer = "";
				Product = "";
				payloadBuffer = "";
			}

			/// <summary>
			/// Turns a payload from Encrypt back into fields: Base64 decode, decrypt, read the
			/// bytes as UTF-16, split on '|', then read name/value pairs. It returns false only
			/// when a value fails to parse.
			/// </summary>
			internal bool Decrypt(string payload, byte[] key, byte[] iv)
			{
				// Bad Base64 here, or a wrong key, IV or padding at FlushFinalBlock, throws to the
				// caller instead of returning false, because these steps come before the try.
				byte[] array = Convert.FromBase64String(payload);
				SymmetricAlgorithm symmetricAlgorithm = StringLookup.CreateAlgorithm();
				symmetricAlgorithm.Mode = CipherMode.CBC;
				ICryptoTransform transform = symmetricAlgorithm.CreateDecryptor(key, iv);
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
				cryptoStream.Write(array, 0, array.Length);
				cryptoStream.FlushFinalBlock();
				byte[] array2 = memoryStream.ToArray();
				memoryStream.Close();
				cryptoStream.Close();
				// Encoding.Unicode matches the encoding Encrypt uses when it turns the text into
				// bytes.
				payload = Encoding.Unicode.GetString(array2, 0, array2.Length);
				try
				{
					// Names sit at even indexes and their values at the next odd index. Because of
					// Length / 2, a trailing element with no value is ignored. A '|' inside Owner,
					// Customer or Product would shift every later pair.
					string[] array3 = payload.Split(new char[1] { '|' });
					for (int i = 0; i < array3.Length / 2; i++)
					{
						// Unknown names are skipped. A repeated name keeps its last value because
						// later pairs overwrite earlier ones.
						if (array3[i * 2] == LicenseFieldNames.TierTag)
						{
							Tier = ParseInt(array3[i * 2 + 1]);
						}
						else if (array3[i * 2] == LicenseFieldNames.SeatsTag)
						{
							Seats = ParseInt(array3[i * 2 + 1]);
						}
						else if (array3[i * 2] == LicenseFieldNames.EditionTag)
						{
							Edition = ParseInt(array3[i * 2 + 1]);
						}
						else if (array3[i * 2] == LicenseFieldNames.GraceTag)
						{
							Grace = ParseInt(array3[i * 2 + 1]);
						}
						else if (array3[i * 2] == LicenseFieldNames.QuotaTag)
						{
							Quota = ParseULong(array3[i * 2 + 1]);
						}
						else if (array3[i * 2] == LicenseFieldNames.IssuedTag)
						{
							IssuedOn = ParseDate(array3[i * 2 + 1]);
						}
						else if (array3[i * 2] == LicenseFieldNames.ExpiresTag)
						{
							ExpiresOn = ParseDate(array3[i * 2 + 1]);
						}
						else if (array3[i * 2] == LicenseFieldNames.CheckedTag)
						{
							CheckedOn = ParseDate(array3[i * 2 + 1]);
						}
						else if (array3[i * 2] == LicenseFieldNames.ActiveTag)
						{
							IsActive = ParseBool(array3[i * 2 + 1]);
						}
						else if (array3[i * 2] == LicenseFieldNames.OwnerTag)
						{
							Owner = array3[i * 2 + 1];
						}
						else if (array3[i * 2] == LicenseFieldNames.CustomerTag)
						{
							Customer = array3[i * 2 + 1];
						}
						else if (array3[i * 2] == LicenseFieldNames.ProductTag)
						{
							Product = array3[i * 2 + 1];
						}
					}
				}
				catch
				{
					// Fields assigned before the failing pair keep their new values, so on false
					// the record can be partly updated.
					return false;
				}
				return true;
			}

			/// <summary>
			/// Only the exact lookup string that AppendValue writes for true reads as true. Every
			/// other text, including malformed text, reads as false and never throws.
			/// </summary>
			internal bool ParseBool(string value)
			{
				if (value == StringLookup.GetString(2524))
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Convert.ToInt32 throws on text that isn't a number or doesn't fit an int. Decrypt
			/// catches this and returns false.
			/// </summary>
			internal int ParseInt(string s)
			{
				return Convert.ToInt32(s);
			}

			internal ulong ParseULong(string s)
			{
				return Convert.ToUInt64(s);
			}

			/// <summary>
			/// Reads fixed widths: characters 0–3 are the year, 4–5 the month and 6–7 the day. Text
			/// shorter than eight characters, or an impossible month or day, throws.
			/// </summary>
			internal DateTime ParseDate(string s)
			{
				string year = s.Substring(0, 4);
				string month = s.Substring(4, 2);
				string day = s.Substring(6, 2);
				return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));
			}

			/// <summary>
			/// Writes all twelve fields in a fixed order as name, separator, value and returns the
			/// encrypted Base64 text. The tag order doesn't matter to Decrypt, which matches by
			/// name.
			/// </summary>
			internal string Encrypt(byte[] key, byte[] iv)
			{
				// Clearing the buffer first keeps a second call from appending to the first call's
				// output.
				payloadBuffer = "";
				AppendField(LicenseFieldNames.TierTag);
				AppendValue(Tier);
				AppendField(LicenseFieldNames.SeatsTag);
				AppendValue(Seats);
				AppendField(LicenseFieldNames.EditionTag);
				AppendValue(Edition);
				AppendField(LicenseFieldNames.GraceTag);
				AppendValue(Grace);
				AppendField(LicenseFieldNames.QuotaTag);
				AppendValue(Quota);
				AppendField(LicenseFieldNames.IssuedTag);
				AppendValue(IssuedOn);
				AppendField(LicenseFieldNames.ExpiresTag);
				AppendValue(ExpiresOn);
				AppendField(LicenseFieldNames.CheckedTag);
				AppendValue(CheckedOn);
				AppendField(LicenseFieldNames.ActiveTag);
				AppendValue(IsActive);
				AppendField(LicenseFieldNames.OwnerTag);
				AppendValue(Owner);
				AppendField(LicenseFieldNames.CustomerTag);
				AppendValue(Customer);
				AppendField(LicenseFieldNames.ProductTag);
				AppendValue(Product);
				// The text becomes UTF-16 bytes, so Decrypt must decode with Encoding.Unicode.
				byte[] bytes = Encoding.Unicode.GetBytes(payloadBuffer);
				// StringLookup.CreateAlgorithm decides the cipher, so the key and IV lengths must
				// suit it. CBC is set here and in Decrypt so that both sides use the same mode.
				SymmetricAlgorithm symmetricAlgorithm = StringLookup.CreateAlgorithm();
				symmetricAlgorithm.Mode = CipherMode.CBC;
				ICryptoTransform transform = symmetricAlgorithm.CreateEncryptor(key, iv);
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
				cryptoStream.Write(bytes, 0, bytes.Length);
				cryptoStream.FlushFinalBlock();
				byte[] array = memoryStream.ToArray();
				memoryStream.Close();
				cryptoStream.Close();
				// The Base64 result replaces the plain text in payloadBuffer and is also returned.
				payloadBuffer = Convert.ToBase64String(array);
				return payloadBuffer;
			}

			/// <summary>
			/// Adds the separator only when the buffer already has text, so the output never starts
			/// with a separator. Each AppendField must be followed by an AppendValue.
			/// </summary>
			internal void AppendField(string name)
			{
				if (payloadBuffer.Length > 0)
				{
					payloadBuffer += StringLookup.GetString(23752);
				}
				payloadBuffer += name;
			}

			/// <summary>
			/// Writes the separator and then the value's text. Supported types are int, DateTime,
			/// ulong, string and bool; any other type throws.
			/// </summary>
			internal void AppendValue(object e)
			{
				payloadBuffer += StringLookup.GetString(23752);
				if (e is int)
				{
					payloadBuffer += ((int)e).ToString();
					return;
				}
				if (e is DateTime)
				{
					// The year, month and day are written with lookup format strings. ParseDate
					// reads widths 4, 2 and 2, so a round trip needs these formats to produce
					// exactly those widths.
					payloadBuffer = payloadBuffer + ((DateTime)e).Year.ToString(StringLookup.GetString(23758)) + ((DateTime)e).Month.ToString(StringLookup.GetString(23766)) + ((DateTime)e).Day.ToString(StringLookup.GetString(23766));
				}
				else if (e is ulong)
				{
					payloadBuffer += ((ulong)e).ToString();
				}
				else if (e is string)
				{
					payloadBuffer += e;
				}
				else
				{
					if (!(e is bool))
					{
						throw new Exception(StringLookup.GetString(23774));
					}
					// A bool is written as one of two lookup strings, and ParseBool accepts only
					// the string written for true.
					if ((bool)e)
					{
						payloadBuffer += StringLookup.GetString(2524);
					}
					else
					{
						payloadBuffer += StringLookup.GetString(7394);
					}
				}
			}
		}

		/// <summary>
		/// Name tags that Decrypt and Encrypt compare and write. Every tag is a static string
		/// filled from StringLookup.
		/// </summary>
		internal class LicenseFieldNames
		{
			internal static string ReservedTagOne;

			internal static string ReservedTagTwo;

			internal static string ReservedTagThree;

			internal static string ReservedTagFour;

			internal static string ReservedTagFive;

			internal static string ReservedTagSix;

			internal static string ReservedTagSeven;

			internal static string ReservedTagEight;

			internal static string ReservedTagNine;

			internal static string ReservedTagTen;

			internal static string ReservedTagEleven;

			internal static string ReservedTagTwelve;

			internal static string ReservedTagThirteen;

			internal static string ReservedTagFourteen;

			internal static string ReservedTagFifteen;

			internal static string ReservedTagSixteen;

			internal static string ReservedTagSeventeen;

			internal static string ReservedTagEighteen;

			internal static string ReservedTagNineteen;

			internal static string ReservedTagTwenty;

			internal static string ReservedTagTwentyOne;

			internal static string ReservedTagTwentyTwo;

			internal static string ReservedTagTwentyThree;

			internal static string ReservedTagTwentyFour;

			internal static string ReservedTagTwentyFive;

			internal static string ReservedTagTwentySix;

			internal static string TierTag;

			internal static string SeatsTag;

			internal static string EditionTag;

			internal static string GraceTag;

			internal static string QuotaTag;

			internal static string IssuedTag;

			internal static string ExpiresTag;

			internal static string OwnerTag;

			internal static string CheckedTag;

			internal static string ActiveTag;

			internal static string CustomerTag;

			internal static string ProductTag;

			internal static string ReservedTagTwentySeven;

			internal static string ReservedTagTwentyEight;

			public LicenseFieldNames()
			{
			}

			/// <summary>
			/// The runtime runs this once, before the first access to any tag, so the tags are set
			/// before any record is encrypted or decrypted.
			/// </summary>
			static LicenseFieldNames()
			{
				ReservedTagOne = StringLookup.GetString(22720);
				ReservedTagTwo = StringLookup.GetString(22766);
				ReservedTagThree = StringLookup.GetString(22782);
				ReservedTagFour = StringLookup.GetString(22832);
				ReservedTagFive = StringLookup.GetString(22872);
				ReservedTagSix = StringLookup.GetString(22910);
				ReservedTagSeven = StringLookup.GetString(22942);
				ReservedTagEight = StringLookup.GetString(22980);
				ReservedTagNine = StringLookup.GetString(23022);
				ReservedTagTen = StringLookup.GetString(23064);
				ReservedTagEleven = StringLookup.GetString(23102);
				ReservedTagTwelve = StringLookup.GetString(23140);
				ReservedTagThirteen = StringLookup.GetString(23186);
				ReservedTagFourteen = StringLookup.GetString(23220);
				ReservedTagFifteen = StringLookup.GetString(23282);
				ReservedTagSixteen = StringLookup.GetString(23314);
				ReservedTagSeventeen = StringLookup.GetString(23340);
				ReservedTagEighteen = StringLookup.GetString(23370);
				ReservedTagNineteen = StringLookup.GetString(23394);
				ReservedTagTwenty = StringLookup.GetString(23432);
				ReservedTagTwentyOne = StringLookup.GetString(23464);
				ReservedTagTwentyTwo = StringLookup.GetString(23506);
				ReservedTagTwentyThree = StringLookup.GetString(23542);
				ReservedTagTwentyFour = StringLookup.GetString(23580);
				ReservedTagTwentyFive = StringLookup.GetString(23614);
				ReservedTagTwentySix = StringLookup.GetString(23650);
				TierTag = StringLookup.GetString(19668);
				SeatsTag = StringLookup.GetString(23678);
				EditionTag = StringLookup.GetString(23684);
				GraceTag = StringLookup.GetString(23690);
				QuotaTag = StringLookup.GetString(23696);
				IssuedTag = StringLookup.GetString(23702);
				ExpiresTag = StringLookup.GetString(23708);
				OwnerTag = StringLookup.GetString(23714);
				CheckedTag = StringLookup.GetString(11262);
				ActiveTag = StringLookup.GetString(23720);
				CustomerTag = StringLookup.GetString(23726);
				ProductTag = StringLookup.GetString(23732);
				ReservedTagTwentySeven = StringLookup.GetString(23738);
				ReservedTagTwentyEight = StringLookup.GetString(23746);
			}
		}

		private uint formatVersion = 1u;

		public HardwareIdProvider()
		{
		}

		/// <summary>
		/// The licence data this provider checks: a little-endian Int32 length N, N signature
		/// bytes, then the signed bytes, as ValidateLicense reads it.
		/// </summary>
		internal byte[] LicenseData;

		private static bool macAddressLoaded;

		private static string cachedMacAddress = "";

		private static bool baseBoardSerialLoaded;

		private static string cachedBaseBoardSerial = "";

		private static bool processorInfoLoaded;

		private static string cachedProcessorInfo = "";

		private static bool deviceSerialLoaded;

		private static string cachedDeviceSerial = "";

		private static bool mappedSerialLoaded;

		private static string cachedMappedSerial = "";

		private static bool volumeSerialLoaded;

		private static string cachedVolumeSerial = "";

		/// <summary>
		/// Grants a licence only when ValidateLicense accepts LicenseData. Otherwise it answers as
		/// a LicenseProvider does without a valid licence: a LicenseException when exceptions are
		/// allowed, else null.
		/// </summary>
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			if (ProviderState.ValidateLicense(LicenseData))
			{
				return new DataLicense(Convert.ToBase64String(LicenseData));
			}
			if (allowExceptions)
			{
				// Uses the overload that includes the instance when one is given.
				throw instance == null ? new LicenseException(type) : new LicenseException(type, instance);
			}
			return null;
		}

		/// <summary>
		/// The licence GetLicense grants; its key is the checked data in Base64.
		/// </summary>
		private class DataLicense : License
		{
			private string key;

			internal DataLicense(string key)
			{
				this.key = key;
			}

			public override string LicenseKey
			{
				get { return key; }
			}

			public override void Dispose()
			{
				// After Dispose, LicenseKey returns null.
				key = null;
			}
		}

		/// <summary>
		/// The address of this machine's network adapter, read from System.Net.NetworkInformation
		/// alone, for when the WMI query in GetMacAddress fails: the Ethernet adapter with IPv4 and
		/// the lowest IPv4 index, its hex digits regrouped in pairs as GetMacAddress does. "" when
		/// there is none.
		/// </summary>
		private static string GetFallbackMacAddress()
		{
			string text = "";
			// Tracks the lowest IPv4 index seen so far; only an adapter with a smaller index
			// replaces the current choice.
			int num = int.MaxValue;
			try
			{
				foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
				{
					if ((networkInterface.NetworkInterfaceType != NetworkInterfaceType.Ethernet && networkInterface.NetworkInterfaceType != NetworkInterfaceType.FastEthernetFx && networkInterface.NetworkInterfaceType != NetworkInterfaceType.FastEthernetT) || !networkInterface.Supports(NetworkInterfaceComponent.IPv4))
					{
						continue;
					}
					string addr = networkInterface.GetPhysicalAddress().ToString();
					IPv4InterfaceProperties iPv4Properties = networkInterface.GetIPProperties().GetIPv4Properties();
					if (addr.Length > 0 && iPv4Properties != null && iPv4Properties.Index < num)
					{
						num = iPv4Properties.Index;
						text = addr;
					}
				}
			}
			catch
			{
				// An exception anywhere in the scan discards any address already chosen.
				text = "";
			}
			string text2 = "";
			// Regroups the hex digits two at a time with a lookup separator between pairs. A
			// 12-digit address gives 6 pairs and 5 separators; an odd last digit is dropped.
			for (int num2 = 0; num2 < text.Length / 2; num2++)
			{
				if (num2 > 0)
				{
					text2 += StringLookup.GetString(11086);
				}
				text2 += text.Substring(num2 * 2, 2);
			}
			return text2;
		}

		/// <summary>
		/// iphlpapi: fills the buffer with IP_ADAPTER_INFO records; 111 (ERROR_BUFFER_OVERFLOW)
		/// reports the size needed in size.
		/// </summary>
		[DllImport("iphlpapi.dll")]
		private static extern int GetAdaptersInfo(IntPtr adapterInfo, ref long size);

		/// <summary>
		/// The head of IP_ADAPTER_INFO up to the hardware address, which is all GetRawIdentifier
		/// reads. The record is longer, so the first GetAdaptersInfo call reports 111 and the buffer
		/// grows.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		private struct AdapterInfo
		{
			internal IntPtr Next;

			internal int ComboIndex;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			internal string AdapterName;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)]
			internal string Description;

			internal uint AddressLength;

			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			internal byte[] Address;
		}

		/// <summary>
		/// The first call chooses an address and caches it. The choice is an Ethernet adapter with
		/// IPv4 whose address also appears in a WMI query; among those, the one with the lowest
		/// IPv4 index wins. When nothing matches, or the query throws, GetFallbackMacAddress
		/// supplies the value.
		/// </summary>
		private static string GetMacAddress()
		{
			if (!macAddressLoaded)
			{
				try
				{
					List<string> list = new List<string>();
					ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(StringLookup.GetString(21986));
					foreach (ManagementObject managementObject in managementObjectSearcher.Get())
					{
						// If either property read here is missing, ToString throws, and the whole
						// query falls through to GetFallbackMacAddress.
						if (managementObject[StringLookup.GetString(22214)].ToString().Contains(StringLookup.GetString(22240)))
						{
							// Removing the lookup substring lets WMI addresses be compared with
							// PhysicalAddress.ToString in the Contains check below.
							string item = managementObject[StringLookup.GetString(22252)].ToString().Replace(StringLookup.GetString(6848), "");
							list.Add(item);
						}
					}
					string text = "";
					int num = int.MaxValue;
					NetworkInterface[] allNetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
					foreach (NetworkInterface networkInterface in allNetworkInterfaces)
					{
						if (networkInterface.NetworkInterfaceType != NetworkInterfaceType.Ethernet && networkInterface.NetworkInterfaceType != NetworkInterfaceType.FastEthernetFx && networkInterface.NetworkInterfaceType != NetworkInterfaceType.FastEthernetT)
						{
							continue;
						}
						if (!networkInterface.Supports(NetworkInterfaceComponent.IPv4))
						{
							continue;
						}
						string addr = networkInterface.GetPhysicalAddress().ToString();
						if (list.Contains(addr))
						{
							IPv4InterfaceProperties iPv4Properties = networkInterface.GetIPProperties().GetIPv4Properties();
							if (iPv4Properties != null && iPv4Properties.Index < num)
							{
								num = iPv4Properties.Index;
								text = addr;
							}
						}
					}
					string text2 = "";
					if (text.Length > 0)
					{
						for (int num2 = 0; num2 < text.Length / 2; num2++)
						{
							if (num2 > 0)
							{
								text2 += StringLookup.GetString(11086);
							}
							text2 += text.Substring(num2 * 2, 2);
						}
						cachedMacAddress = text2;
					}
					else
					{
						cachedMacAddress = GetFallbackMacAddress();
					}
				}
				catch
				{
					cachedMacAddress = GetFallbackMacAddress();
				}
				// The flag is set on every path, so neither the WMI query nor the fallback runs a
				// second time.
				macAddressLoaded = true;
				if (cachedMacAddress == string.Empty)
				{
					cachedMacAddress = "";
				}
			}
			return cachedMacAddress;
		}

		/// <summary>
		/// Returns the property of the first instance whose value can be read. An instance whose
		/// property is null throws inside ToString, and the loop moves on to the next instance. A
		/// failure in the query itself gives "".
		/// </summary>
		internal static string GetWmiProperty(string className, string propertyName)
		{
			string text = "";
			try
			{
				ManagementClass managementClass = new ManagementClass(className);
				ManagementObjectCollection instances = managementClass.GetInstances();
				foreach (ManagementObject managementObject in instances)
				{
					if (text == "")
					{
						try
						{
							text = managementObject[propertyName].ToString();
							// The loop stops at the first readable value even when that value is
							// an empty string.
							break;
						}
						catch
						{
							text = "";
						}
					}
				}
			}
			catch
			{
				text = "";
			}
			return text;
		}

		/// <summary>
		/// Does the same as GetWmiProperty but over a collection the caller already holds, so one
		/// query can serve several property reads.
		/// </summary>
		internal static string GetPropertyFromCollection(ManagementObjectCollection collection, string propertyName)
		{
			string text = "";
			try
			{
				foreach (ManagementObject managementObject in collection)
				{
					if (text == "")
					{
						try
						{
							text = managementObject[propertyName].ToString();
							break;
						}
						catch
						{
							text = "";
						}
					}
				}
			}
			catch
			{
				text = "";
			}
			return text;
		}

		/// <summary>
		/// Unlike the two readers above, this method does not catch errors; callers must handle a
		/// failed query themselves.
		/// </summary>
		internal static ManagementObjectCollection GetWmiInstances(string className)
		{
			return new ManagementClass(className).GetInstances();
		}

		private static string GetBaseBoardSerial()
		{
			if (!baseBoardSerialLoaded)
			{
				try
				{
					// The flag is set before the query, so a failed query is not retried and ""
					// stays cached.
					baseBoardSerialLoaded = true;
					ManagementObjectCollection instances = GetWmiInstances(StringLookup.GetString(22276));
					// The result joins four properties in this order. Each unreadable property
					// adds "" rather than failing the whole value.
					cachedBaseBoardSerial = GetPropertyFromCollection(instances, StringLookup.GetString(21814)) + GetPropertyFromCollection(instances, StringLookup.GetString(22300)) + GetPropertyFromCollection(instances, StringLookup.GetString(22338)) + GetPropertyFromCollection(instances, StringLookup.GetString(22364));
				}
				catch
				{
					cachedBaseBoardSerial = "";
				}
			}
			return cachedBaseBoardSerial;
		}

		private static string GetBiosSerial()
		{
			// Caches its value in processorInfoLoaded and cachedProcessorInfo. The flag is set
			// first, so a failure also stays cached.
			if (!processorInfoLoaded)
			{
				try
				{
					processorInfoLoaded = true;
					cachedProcessorInfo = GetWmiProperty(StringLookup.GetString(22382), StringLookup.GetString(21842));
				}
				catch
				{
					cachedProcessorInfo = "";
				}
			}
			return cachedProcessorInfo;
		}

		/// <summary>
		/// Collects an identifier from every object in a first query that passes a property filter.
		/// For each identifier in that order, it looks in a second query for the object that
		/// carries the same identifier and returns that object's trimmed property.
		/// </summary>
		private static string GetDeviceSerial()
		{
			if (deviceSerialLoaded)
			{
				return cachedDeviceSerial;
			}
			// The flag is set before querying, so every later call returns the cached value,
			// including "" after a failure.
			deviceSerialLoaded = true;
			cachedDeviceSerial = "";
			try
			{
				ArrayList arrayList = new ArrayList();
				ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(StringLookup.GetString(22428));
				foreach (ManagementObject managementObject in managementObjectSearcher.Get())
				{
					// An object is skipped when its identifier or its filter property is null, or
					// when the filter property equals either of the two excluded lookup values.
					if (managementObject[StringLookup.GetString(22490)] != null && managementObject[StringLookup.GetString(22510)] != null && managementObject[StringLookup.GetString(22510)].ToString() != StringLookup.GetString(22540) && managementObject[StringLookup.GetString(22510)].ToString() != StringLookup.GetString(22550))
					{
						arrayList.Add(managementObject[StringLookup.GetString(22490)].ToString());
					}
				}
				managementObjectSearcher = new ManagementObjectSearcher(StringLookup.GetString(22562));
				ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
				foreach (string text in arrayList)
				{
					foreach (ManagementObject managementObject2 in managementObjectCollection)
					{
						if (managementObject2[StringLookup.GetString(22632)] != null && managementObject2[StringLookup.GetString(22632)].ToString() == text && managementObject2[StringLookup.GetString(21842)] != null)
						{
							object obj = managementObject2[StringLookup.GetString(21842)];
							// An empty value, or one starting with the control character of code
							// 31, ends the search for this identifier only; the outer loop then
							// tries the next identifier.
							if (obj == null || obj.ToString() == string.Empty || obj.ToString()[0] == Convert.ToChar(31))
							{
								break;
							}
							cachedDeviceSerial = obj.ToString().Trim();
							return cachedDeviceSerial;
						}
					}
				}
			}
			catch
			{
				cachedDeviceSerial = "";
			}
			return "";
		}

		/// <summary>
		/// Uses the same two queries and the same filter as GetDeviceSerial. The difference is that
		/// the returned serial comes from the first query's object, looked up through the
		/// dictionary, while the second query only confirms a matching identifier.
		/// </summary>
		private static string GetMappedDeviceSerial()
		{
			if (mappedSerialLoaded)
			{
				return cachedMappedSerial;
			}
			mappedSerialLoaded = true;
			cachedMappedSerial = "";
			try
			{
				ArrayList arrayList = new ArrayList();
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(StringLookup.GetString(22428));
				foreach (ManagementObject managementObject in managementObjectSearcher.Get())
				{
					if (managementObject[StringLookup.GetString(22490)] != null && managementObject[StringLookup.GetString(22510)] != null && managementObject[StringLookup.GetString(22510)].ToString() != StringLookup.GetString(22540) && managementObject[StringLookup.GetString(22510)].ToString() != StringLookup.GetString(22550))
					{
						arrayList.Add(managementObject[StringLookup.GetString(22490)].ToString());
						if (managementObject[StringLookup.GetString(21842)] != null && managementObject[StringLookup.GetString(21842)].ToString().Trim().Length > 0)
						{
							// Only non-blank trimmed values are stored. A repeated identifier
							// keeps the value from the last object that carries it.
							dictionary[managementObject[StringLookup.GetString(22490)].ToString()] = managementObject[StringLookup.GetString(21842)].ToString().Trim();
						}
					}
				}
				managementObjectSearcher = new ManagementObjectSearcher(StringLookup.GetString(22562));
				ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
				foreach (string text in arrayList)
				{
					foreach (ManagementObject managementObject2 in managementObjectCollection)
					{
						if (managementObject2[StringLookup.GetString(22632)] != null)
						{
							string key = managementObject2[StringLookup.GetString(22632)].ToString();
							if (key == text && dictionary.ContainsKey(key))
							{
								cachedMappedSerial = dictionary[key];
								return cachedMappedSerial;
							}
						}
					}
				}
			}
			catch
			{
			}
			return "";
		}

		/// <summary>
		/// Picks the first instance whose property is readable and non-empty. A value is cleared
		/// when it contains the lookup substring or when the filter property equals either excluded
		/// value; a cleared value lets the loop try the next instance.
		/// </summary>
		private static string GetVolumeSerial()
		{
			if (!volumeSerialLoaded)
			{
				volumeSerialLoaded = true;
				try
				{
					string text = string.Empty;
					ManagementClass managementClass = new ManagementClass(StringLookup.GetString(22642));
					ManagementObjectCollection instances = managementClass.GetInstances();
					foreach (ManagementObject item in instances)
					{
						// Each instance gets its own try, so one unreadable instance does not stop
						// the scan.
						try
						{
							if (text == string.Empty && item.Properties[StringLookup.GetString(22676)] != null && item.Properties[StringLookup.GetString(22676)].Value != null)
							{
								text = item.Properties[StringLookup.GetString(22676)].Value.ToString();
								if (text.Length > 0 && text.IndexOf(StringLookup.GetString(22702)) >= 0)
								{
									text = "";
								}
								if (item.Properties[StringLookup.GetString(22510)] != null && item.Properties[StringLookup.GetString(22510)].Value != null)
								{
									if (item.Properties[StringLookup.GetString(22510)].Value.ToString() == StringLookup.GetString(22540))
									{
										text = "";
									}
									if (item.Properties[StringLookup.GetString(22510)].Value.ToString() == StringLookup.GetString(22550))
									{
										text = "";
									}
								}
								if (text.Length == 0)
								{
									text = string.Empty;
								}
								else
								{
									break;
								}
							}
						}
						catch
						{
						}
					}
					if (text == string.Empty)
					{
						text = "";
					}
					cachedVolumeSerial = text;
					if (cachedVolumeSerial.Length > 0)
					{
						// Keeps only the text after the last backslash, for example "a\b\c"
						// becomes "c". A value with no backslash stays whole.
						string[] parts = cachedVolumeSerial.Split('\\');
						cachedVolumeSerial = parts[parts.Length - 1];
					}
				}
				catch
				{
					cachedVolumeSerial = "";
				}
			}
			return cachedVolumeSerial;
		}

		/// <summary>
		/// Asks iphlpapi for adapter records and hex-formats the hardware address bytes of the
		/// first record only. The Next pointer is never followed. Any error leaves the text as it
		/// stands and is not reported.
		/// </summary>
		internal static string GetRawIdentifier()
		{
			string text = string.Empty;
			try
			{
				// The first call uses the size of the partial struct. When GetAdaptersInfo answers
				// 111, it has written the size it needs into num, and the buffer is reallocated to
				// that size before one retry.
				long num = Marshal.SizeOf(typeof(AdapterInfo));
				IntPtr intPtr = Marshal.AllocHGlobal(new IntPtr(num));
				int num2 = GetAdaptersInfo(intPtr, ref num);
				if (num2 == 111)
				{
					intPtr = Marshal.ReAllocHGlobal(intPtr, new IntPtr(num));
					num2 = GetAdaptersInfo(intPtr, ref num);
				}
				if (num2 == 0)
				{
					IntPtr intPtr2 = intPtr;
					AdapterInfo adapterInfo = (AdapterInfo)Marshal.PtrToStructure(intPtr2, typeof(AdapterInfo));
					// Reads AddressLength bytes. Each byte is formatted with a lookup format
					// string and appended with no separator.
					for (int num3 = 0; num3 < (long)adapterInfo.AddressLength; num3++)
					{
						text += adapterInfo.Address[num3].ToString(StringLookup.GetString(21492));
					}
					Marshal.FreeHGlobal(intPtr);
				}
				else
				{
					Marshal.FreeHGlobal(intPtr);
				}
			}
			catch
			{
			}
			if (text == string.Empty)
			{
				text = "";
			}
			return text;
		}

		/// <summary>
		/// These six helpers return fixed values and read no state.
		/// </summary>
		internal static bool IsAlwaysTrueA()
		{
			return true;
		}

		internal static bool IsAlwaysFalseA()
		{
			return false;
		}

		internal static bool IsAlwaysTrueB()
		{
			return true;
		}

		internal static bool IsAlwaysFalseB()
		{
			return false;
		}

		internal static bool IsAlwaysTrueC()
		{
			return true;
		}

		internal static bool IsAlwaysFalseC()
		{
			return false;
		}
	}
}
