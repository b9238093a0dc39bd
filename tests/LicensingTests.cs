using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using HardwareLicensing;
using Xunit;

namespace Timer.Tests
{
	public class LicensingTests
	{
		[Fact]
		public void MachineCode_IsStableAndStoredByAkhTrue()
		{
			string preview = HardwareIdProvider.akh(false);
			Assert.Equal(preview, HardwareIdProvider.akh(false));
			string stored = HardwareIdProvider.akh(true);
			Assert.Equal(stored, HardwareIdProvider.ahn);
			Assert.Equal(HardwareIdProvider.aki(), HardwareIdProvider.aki());
			Assert.Equal(HardwareIdProvider.aho, HardwareIdProvider.aki());
			// akh/aki format the first 16 bytes of akg's output, which must hold them even for
			// empty machine text, and differ for different text.
			Assert.True(HardwareIdProvider.akg("").Length >= 8);
			Assert.NotEqual(HardwareIdProvider.akg("a"), HardwareIdProvider.akg("b"));
		}

		[Fact]
		public void MacAddress_FallsBackToThisMachinesAdapter()
		{
			string mac = (string)typeof(HardwareIdProvider).GetMethod("GetMacAddress", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			string separator = Resources2.StringLookup.GetString(11086);
			var addresses = NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().ToString()).Where(a => a.Length > 0)
				.Select(a => string.Join(separator, Enumerable.Range(0, a.Length / 2).Select(i => a.Substring(i * 2, 2))));
			Assert.NotEqual("", mac);
			Assert.Contains(mac, addresses);
		}

		[Fact]
		public void LicenceCheck_RefusesNullShortAndForgedData()
		{
			byte[] forged = new byte[4 + 128 + 16];
			new Random(1).NextBytes(forged);
			BitConverter.GetBytes(128).CopyTo(forged, 0);
			var state = new HardwareIdProvider.ProviderState();
			foreach (byte[] data in new[] { null, new byte[] { 1, 2 }, forged })
			{
				Assert.False(HardwareIdProvider.ProviderState.ValidateLicense(data));
				Assert.False(state.Verify(data));
			}
			var provider = new HardwareIdProvider { LicenseData = forged };
			Assert.Null(provider.GetLicense(LicenseManager.CurrentContext, typeof(LicensingTests), this, false));
			Assert.Throws<LicenseException>(() => provider.GetLicense(LicenseManager.CurrentContext, typeof(LicensingTests), this, true));
			// As .NET's LicenseManager asks the provider: without an instance, then with one.
			Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(Licensed)));
			Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(Licensed), new Licensed()));
			Assert.False(LicenseManager.IsValid(typeof(Licensed)));
		}

		[LicenseProvider(typeof(HardwareIdProvider))]
		private class Licensed
		{
		}

		[Fact]
		public void LicenseRecord_RoundTripsAndRefusesWrongKey()
		{
			byte[] key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
			byte[] iv = Enumerable.Range(1, 16).Select(i => (byte)(i * 3)).ToArray();
			var record = new HardwareIdProvider.LicenseRecord { IssuedOn = new DateTime(2020, 1, 2), ExpiresOn = new DateTime(2021, 3, 4), Seats = 5 };
			string payload = record.Encrypt(key, iv);
			Assert.Equal(payload, record.Encrypt(key, iv));
			Assert.True(new HardwareIdProvider.LicenseRecord().Decrypt(payload, key, iv));
			byte[] wrongKey = key.Reverse().ToArray();
			Assert.ThrowsAny<CryptographicException>(() => new HardwareIdProvider.LicenseRecord().Decrypt(payload, wrongKey, iv));
			Assert.ThrowsAny<Exception>(() => record.Encrypt(new byte[5], iv));
		}

		[Fact]
		public void LicenceFile_WritesAndReadsBack()
		{
			string path = Path.GetTempFileName();
			try
			{
				byte[] data = { 0, 1, 2, 250, 255 };
				HardwareIdProvider.ako(path, data);
				Assert.Equal(data, HardwareIdProvider.akn(path));
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void AlternateStream_ReportsFailureWithoutNtfs()
		{
			string path = Path.GetTempFileName();
			try
			{
				Assert.Equal(0u, HardwareIdProvider.akj(path, "s", "text"));
				Assert.Equal("", HardwareIdProvider.akk(path, "s"));
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
