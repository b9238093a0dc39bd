/*
 * Holds one set of license settings with their defaults, plus two checks that take a byte payload,
 * split it into two parts and pass both parts with a key to HardwareIdProvider.akm. Verify builds
 * its key on every call with HardwareIdProvider.akl, from a looked-up string and the number 2048.
 * ValidateLicense instead uses the static KeyStore. On its first successful run it fills KeyStore
 * by reading an embedded resource, decrypting it in CBC mode and cutting the result into
 * length-prefixed chunks, and every later call reuses that shared bundle. Both checks swallow any
 * exception and report it as false.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using LicenseBundle = HardwareLicensing.HardwareIdProvider.vfsy7Uui0N96g54wr0;

namespace HardwareLicensing
{
    internal partial class HardwareIdProvider : LicenseProvider
    {
        internal partial class ProviderState
        {
            internal string Owner;

            /// <summary>
            /// Created empty by the constructor, so it is never null on a new instance unless
            /// reassigned.
            /// </summary>
            internal ArrayList Items;

            internal bool AllowTrial;

            internal bool AllowRuntime;

            internal bool AllowDesign;

            internal bool AllowNetwork;

            internal bool ShowDialog;

            internal string Message;

            internal string Product;

            internal bool Validated;

            internal bool Expired;

            internal bool AllowExtend;

            internal bool Notify;

            internal bool AllowOffline;

            internal bool AllowRenew;

            internal bool Locked;

            internal bool Shared;

            internal bool Enabled;

            internal string Edition;

            internal bool AllowCopy;

            internal bool AllowMove;

            internal bool AllowExport;

            internal string Url;

            internal bool Required;

            internal int Days;

            internal string Vendor;

            internal int Attempts;

            internal int Retries;

            internal bool IsActive;

            internal bool IsTrusted;

            internal int GraceDays;

            internal bool CheckOnline;

            internal DateTime Expiry;

            internal bool Pending;

            internal int RefreshMinutes;

            internal bool Logged;

            internal int Interval;

            internal bool Cached;

            internal int Timeout;

            internal bool Strict;

            internal int Level;

            internal bool Ignored;

            internal bool AllowTimeZone;

            internal bool AllowClockSkew;

            internal bool AllowHardwareBind;

            internal bool AllowVirtual;

            internal bool AllowRemote;

            internal bool AllowReuse;

            internal bool AllowBackup;

            internal bool AllowUpgrade;

            internal bool AllowDowngrade;

            internal bool AllowSharing;

            internal bool AllowPrinting;

            internal bool AllowSaving;

            internal bool AllowLogging;

            internal bool AllowReporting;

            internal bool AllowSync;

            internal bool AllowTelemetry;

            internal string Header;

            internal string Footer;

            internal string Title;

            internal string Caption;

            internal string Description;

            internal string Contact;

            internal string Signature;

            internal string Prefix;

            internal string Suffix;

            internal string Label;

            internal string Hint;

            internal bool HasExpiry;

            internal int CacheDays;

            internal string Token;

            internal string Notes;

            /// <summary>
            /// Created empty by the constructor; the shown code stores nothing in it.
            /// </summary>
            internal Hashtable Cache;

            /// <summary>
            /// Static and shared by every instance, and filled lazily by the first call to
            /// ValidateLicense.
            /// </summary>
            internal static LicenseBundle KeyStore;

            /// <summary>
            /// Fields not assigned here keep the language defaults: false for AllowDesign,
            /// AllowNetwork, ShowDialog, Validated, Expired and the other unset flags, and 0 for
            /// Retries and Interval-like unset ints such as CacheDays is not, since it gets 90.
            /// </summary>
            public ProviderState()
            {
                // Runs before any field is assigned, so anything it depends on is not yet set on
                // this instance.
                Runtime2.LicenseRuntime.SLV0fFIsptsZtjvFft17();
                this.Owner = "";
                this.Items = new ArrayList();
                this.AllowTrial = true;
                this.AllowRuntime = true;
                this.Message = "";
                this.Product = "";
                this.AllowExtend = true;
                this.AllowRenew = true;
                this.Edition = "";
                this.AllowCopy = true;
                // The text comes from a numeric lookup, as do Header, Footer, Title and the other
                // display strings below.
                this.Url = Resources2.StringLookup.aen(23810);
                this.Days = 28;
                this.Vendor = HardwareIdProvider.LicenseFieldNames.ReservedTagFourteen;
                this.Attempts = 5;
                this.GraceDays = 31;
                // Uses local time at construction, so a state built now expires one day later,
                // e.g. built at 09:00 it expires at 09:00 the next day.
                this.Expiry = DateTime.Now.AddDays(1.0);
                this.RefreshMinutes = 20;
                this.Interval = 10;
                this.Timeout = 60;
                this.Level = 1;
                this.AllowTimeZone = true;
                this.AllowClockSkew = true;
                this.AllowHardwareBind = true;
                this.AllowVirtual = true;
                this.AllowRemote = true;
                this.AllowReuse = true;
                this.AllowBackup = true;
                this.AllowUpgrade = true;
                this.AllowDowngrade = true;
                this.AllowSharing = true;
                this.AllowPrinting = true;
                this.AllowSaving = true;
                this.AllowReporting = true;
                this.AllowSync = true;
                this.AllowTelemetry = true;
                this.Header = Resources2.StringLookup.aen(23828);
                this.Footer = Resources2.StringLookup.aen(24140);
                this.Title = Resources2.StringLookup.aen(24362);
                this.Caption = Resources2.StringLookup.aen(24790);
                this.Description = Resources2.StringLookup.aen(25060);
                this.Contact = Resources2.StringLookup.aen(25234);
                this.Signature = Resources2.StringLookup.aen(25568);
                this.Prefix = Resources2.StringLookup.aen(25622);
                this.Suffix = Resources2.StringLookup.aen(25784);
                this.Label = Resources2.StringLookup.aen(25976);
                this.Hint = Resources2.StringLookup.aen(26162);
                this.HasExpiry = true;
                this.CacheDays = 90;
                this.Token = "";
                this.Notes = Resources2.StringLookup.aen(26272);
                this.Cache = new Hashtable();
            }

            /// <summary>
            /// Expects a 4-byte little-endian Int32 length N, then N bytes, then all remaining
            /// bytes. Null input, fewer than four bytes or a negative N all throw inside the try,
            /// so they return false.
            /// </summary>
            internal bool Verify(byte[] data)
            {
                try
                {
                    MemoryStream memoryStream = new MemoryStream(data);
                    BinaryReader innerReader = new BinaryReader(memoryStream);
                    memoryStream.Position = 0L;
                    // If N is larger than what remains, ReadBytes returns only the available bytes
                    // instead of throwing.
                    byte[] array = innerReader.ReadBytes(innerReader.ReadInt32());
                    // The second part's length is derived from the first part's actual length. For
                    // example, a 152-byte payload with N = 128 gives a first part of 128 bytes and
                    // a second part of 152 - 4 - 128 = 20 bytes.
                    byte[] array2 = innerReader.ReadBytes((int)(memoryStream.Length - 4L - (long)array.Length));
                    innerReader.Close();
                    bool result;
                    // The trailing part is passed before the length-prefixed part, so the argument
                    // order of akm must match.
                    if (HardwareIdProvider.akm(HardwareIdProvider.akl(Resources2.StringLookup.aen(20208), 2048), array2, array))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    return result;
                }
                catch
                {
                }
                return false;
            }

            /// <summary>
            /// Reads a chunk whose length is the single byte at offset, so a chunk holds at most
            /// 255 bytes. It then moves offset past both the length byte and the data. For example,
            /// with offset 0 and source[0] = 3, it copies bytes 1 to 3 and leaves offset at 4. A
            /// chunk that runs past the end makes Array.Copy throw.
            /// </summary>
            private static byte[] ReadChunk(ref int offset, byte[] source)
            {
                byte[] array = new byte[(int)source[offset]];
                Array.Copy(source, offset + 1, array, 0, array.Length);
                offset = offset + 1 + array.Length;
                return array;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool ValidateLicense(byte[] data)
            {
                try
                {
                    // The load runs only while KeyStore is null. Once assigned, this whole block
                    // is skipped on every later call.
                    if (HardwareIdProvider.ProviderState.KeyStore == null)
                    {
                        // The resource name comes from a lookup, and the assembly is found through
                        // a type resolved from a handle. The whole resource is read into memory.
                        BinaryReader binaryReader = new BinaryReader(Type.GetTypeFromHandle(AssemblyAccess.TypeAccess.e53w34m968awCm9P85taUZe(33554476)).Assembly.GetManifestResourceStream(Resources2.StringLookup.aen(26294)));
                        binaryReader.BaseStream.Position = 0L;
                        byte[] array = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);
                        // The 32-byte array and the 16-byte array below are passed to
                        // CreateDecryptor as key and IV.
                        byte[] array2 = new byte[32]
                        {
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
                        };
                        byte[] array3 = new byte[16]
                        {
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
                        };
                        // Only the mode is set here, so padding stays at the algorithm's default.
                        SymmetricAlgorithm symmetricAlgorithm = Resources2.StringLookup.aek();
                        symmetricAlgorithm.Mode = CipherMode.CBC;
                        ICryptoTransform transform = symmetricAlgorithm.CreateDecryptor(array2, array3);
                        MemoryStream memoryStream = new MemoryStream();
                        CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                        cryptoStream.Write(array, 0, array.Length);
                        // FlushFinalBlock must run before ToArray, otherwise the last block is not
                        // processed and its padding is not removed.
                        cryptoStream.FlushFinalBlock();
                        byte[] decrypted = memoryStream.ToArray();
                        memoryStream.Close();
                        cryptoStream.Close();
                        binaryReader.Close();
                        // KeyStore is assigned before its chunks are parsed, so it is already
                        // non-null while they are read.
                        HardwareIdProvider.ProviderState.KeyStore = new LicenseBundle(1024);
                        int offset = 0;
                        // The first two chunks are always read; their order in the decrypted data
                        // fixes which field each one fills.
                        HardwareIdProvider.ProviderState.KeyStore.OTKOqBejfP = new ByteBlock(HardwareIdProvider.ProviderState.ReadChunk(ref offset, decrypted));
                        HardwareIdProvider.ProviderState.KeyStore.hMmO8yKyrj = new ByteBlock(HardwareIdProvider.ProviderState.ReadChunk(ref offset, decrypted));
                        // The six optional chunks are read only when at least two bytes remain.
                        // For a 300-byte buffer with offset 260 after two chunks, 260 < 299 holds
                        // and all six are read; with offset 299 they are skipped.
                        if (offset < decrypted.Length - 1)
                        {
                            HardwareIdProvider.ProviderState.KeyStore.pdTO52QXYZ = new ByteBlock(HardwareIdProvider.ProviderState.ReadChunk(ref offset, decrypted));
                            HardwareIdProvider.ProviderState.KeyStore.pPPO7AtHy2 = new ByteBlock(HardwareIdProvider.ProviderState.ReadChunk(ref offset, decrypted));
                            HardwareIdProvider.ProviderState.KeyStore.ihuOr6690g = new ByteBlock(HardwareIdProvider.ProviderState.ReadChunk(ref offset, decrypted));
                            HardwareIdProvider.ProviderState.KeyStore.TKbO3D92Cx = new ByteBlock(HardwareIdProvider.ProviderState.ReadChunk(ref offset, decrypted));
                            HardwareIdProvider.ProviderState.KeyStore.PgAOKQXgoM = new ByteBlock(HardwareIdProvider.ProviderState.ReadChunk(ref offset, decrypted));
                            HardwareIdProvider.ProviderState.KeyStore.dp3OHF0h1X = new ByteBlock(HardwareIdProvider.ProviderState.ReadChunk(ref offset, decrypted));
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    // This check comes after the key load, so even a null call still triggers the
                    // one-time load.
                    if (data == null)
                    {
                        return false;
                    }
                    MemoryStream memoryStream2 = new MemoryStream(data);
                    BinaryReader binaryReader2 = new BinaryReader(memoryStream2);
                    memoryStream2.Position = 0L;
                    // Uses the same payload layout as Verify: an Int32 length, that many bytes,
                    // then the rest.
                    byte[] array4 = binaryReader2.ReadBytes(binaryReader2.ReadInt32());
                    byte[] array5 = binaryReader2.ReadBytes((int)(memoryStream2.Length - 4L - (long)array4.Length));
                    binaryReader2.Close();
                    bool result;
                    // Unlike Verify, the key is the cached static bundle rather than one rebuilt
                    // on each call; any exception here is caught and gives false.
                    if (HardwareIdProvider.akm(HardwareIdProvider.ProviderState.KeyStore, array5, array4))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    return result;
                }
                catch
                {
                }
                return false;
            }
        }
    }
}
