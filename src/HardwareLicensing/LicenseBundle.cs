using System;
using System.Security.Cryptography;

namespace HardwareLicensing
{
	internal partial class HardwareIdProvider
	{
		/// <summary>
		/// The public key that checks a licence signature, also named LicenseBundle. It holds the
		/// eight RSA parts in the order the key resource stores them, modulus and exponent first;
		/// only those two are needed to verify.
		/// </summary>
		internal class vfsy7Uui0N96g54wr0
		{
			internal ByteBlock OTKOqBejfP;

			internal ByteBlock hMmO8yKyrj;

			internal ByteBlock pdTO52QXYZ;

			internal ByteBlock pPPO7AtHy2;

			internal ByteBlock ihuOr6690g;

			internal ByteBlock TKbO3D92Cx;

			internal ByteBlock PgAOKQXgoM;

			internal ByteBlock dp3OHF0h1X;

			private int keySize;

			internal vfsy7Uui0N96g54wr0(int keySize)
			{
				this.keySize = keySize;
			}

			/// <summary>
			/// Takes modulus and exponent from an RSAKeyValue XML text. Text that is not such a key
			/// throws.
			/// </summary>
			internal void FromXmlString(string xml)
			{
				using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize))
				{
					rsa.FromXmlString(xml);
					RSAParameters parameters = rsa.ExportParameters(false);
					OTKOqBejfP = new ByteBlock(parameters.Modulus);
					hMmO8yKyrj = new ByteBlock(parameters.Exponent);
				}
			}

			/// <summary>
			/// True only when signature is a valid RSA PKCS#1 SHA-1 signature of data under this
			/// key. A key without modulus or exponent throws.
			/// </summary>
			internal bool ojLO0HcIVb(byte[] data, byte[] signature)
			{
				using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize))
				{
					RSAParameters parameters = new RSAParameters();
					parameters.Modulus = OTKOqBejfP.Bytes;
					parameters.Exponent = hMmO8yKyrj.Bytes;
					rsa.ImportParameters(parameters);
					using (SHA1 sha = SHA1.Create())
					{
						return rsa.VerifyData(data, sha, signature);
					}
				}
			}
		}

		/// <summary>
		/// One part of a key, as its big-endian bytes.
		/// </summary>
		internal class ByteBlock
		{
			internal byte[] Bytes;

			internal ByteBlock(byte[] bytes)
			{
				Bytes = bytes;
			}
		}
	}
}
