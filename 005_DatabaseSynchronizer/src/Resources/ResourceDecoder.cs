/*
 * Turns an embedded resource stream into a byte array: it skips three header bytes, reads a flags
 * byte, and depending on its bits DES-decrypts the rest, inflates it with Deflate, or does both,
 * decrypting first. Intermediate results go into two static MemoryStreams shared by every call,
 * which is why reads take a Monitor lock. ReadStreamBytes falls back to an unlocked read when the
 * host throws HostProtectionException. When neither flag is set, the remaining bytes are returned
 * unchanged.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Globalization;
using System.IO.Compression;

namespace Resources
{
    /// <summary>
    /// Reads embedded resource blobs, decrypting and decompressing them where flagged.
    /// </summary>
    internal class ResourceDecoder
    {
        private static readonly object GateObject = new object();
        private static readonly int decrypt_output_length = int.MaxValue;
        private static readonly int decompress_output_length = 466432;
        private static readonly MemoryStream decrypt_output = new MemoryStream(0);
        private static readonly MemoryStream decompress_output = new MemoryStream(0);

        /// <summary>
        /// Read the full resource <paramref name="stream"/> and return its bytes.
        /// </summary>
        internal static byte[] ReadStreamBytesLocked(Stream stream)
        {
            // Serialize all reads to keep static memory streams stable under concurrency.
            object gate;
            // The lock covers the whole decode, since both shared buffers are rewound and refilled
            // in place; ToArray copies the result out before the lock is released.
            Monitor.Enter(gate = GateObject);
            try
            {
                return ReadStreamBytesCore(97L, stream);
            }
            finally
            {
                Monitor.Exit(gate);
            }
        }

        /// <summary>
        /// The stream must support Length, Position and reading from its first byte, because the
        /// decode reads all three.
        /// </summary>
        internal static byte[] ReadStreamBytes(long key, Stream stream)
        {
            // Fall back to an unsynchronized read where the host forbids locking.
            try
            {
                return ReadStreamBytesLocked(stream);
            }
            catch (System.Security.HostProtectionException)
            {
                return ReadStreamBytesCore(97L, stream);
            }
        }

        /// <summary>
        /// Parses the 16 hex digits after PublicKeyToken= in the assembly's full name into 8 bytes
        /// in written order. Example: "0123456789abcdef" parses to 0x0123456789ABCDEF, GetBytes
        /// yields little-endian bytes, and reversing gives 01 23 … EF. It returns null when there
        /// is no token, when the token reads null, or when parsing throws.
        /// </summary>
        private static byte[] ExtractStrongNameToken(Assembly assembly)
        {
            try
            {
                string fullName = assembly.FullName;
                int index = fullName.IndexOf("PublicKeyToken=");
                if (index < 0)
                    index = fullName.IndexOf("publickeytoken=");
                if (index < 0)
                    return null;
                // 15 is the length of the "PublicKeyToken=" marker, so index now points at the
                // first hex digit.
                index += 15;
                if (fullName[index] == 'n' || fullName[index] == 'N')
                    return null;
                string token = fullName.Substring(index, 16);
                long value = long.Parse(token, NumberStyles.HexNumber);
                byte[] bytes = BitConverter.GetBytes(value);
                Array.Reverse(bytes);
                return bytes;
            }
            catch
            {
                return null;
            }
        }

        internal static byte[] ReadStreamBytesCore(long key, Stream stream)
        {
            // Parse header flags and select an appropriate decoding path.
            Stream ctstrm = stream; // content stream may differ from the original after transforms
            MemoryStream mstrm = null;
            for (int i = 1; i < 4; i++)
            {
                // skip three reserved bytes in container
                int skip = stream.ReadByte();
            }
            // The flags byte is inverted before testing, so a stored 0 bit switches a feature on:
            // 0x02 selects decryption and 0x08 decompression. Example: stored 0xF5 gives ~0xF5 =
            // 0x...FF0A as a ushort, which sets both bits. At end of stream, ReadByte returns -1,
            // which becomes 0xFFFF and inverts to 0, so no transform applies.
            ushort platformFlags = (ushort)stream.ReadByte();
            platformFlags = (ushort)(~platformFlags); // bitwise negation of the flags byte
            if ((platformFlags & 0x02) != 0)
            {
                // DES-encrypted payloads include an IV and conditional key material.
                DESCryptoServiceProvider dcsp = new DESCryptoServiceProvider();
                // After the flags byte, the header holds an 8-byte IV and then an 8-byte key, both
                // read before the ciphertext.
                byte[] iv = new byte[8];
                stream.Read(iv, 0, 8);
                dcsp.IV = iv;
                byte[] kb = new byte[8];
                int keyRead = stream.Read(kb, 0, 8);
                bool zeros = true;
                // check if key bytes are all zero, which indicates embedded key
                foreach (byte b in kb)
                    if (b != 0)
                    {
                        zeros = false;
                        break;
                    }

                // An all-zero key field means the key comes from the executing assembly's public
                // key token; for an unsigned assembly this is null.
                if (zeros)
                    kb = ExtractStrongNameToken(Assembly.GetExecutingAssembly());
                dcsp.Key = kb; // set decryption key explicitly

                if (decrypt_output == null)
                    // allocate memory capacity to match expected decompressed length
                    if (decrypt_output_length == int.MaxValue)
                        decrypt_output.Capacity = (int)stream.Length;
                    else
                        decrypt_output.Capacity = decrypt_output_length;
                // Rewinding reuses the shared buffer, so each decode writes from its start.
                decrypt_output.Position = 0;
                ICryptoTransform dtrans = dcsp.CreateDecryptor();
                int inputBlockSize = dtrans.InputBlockSize;
                int outputBlockSize = dtrans.OutputBlockSize;
                byte[] outData = new byte[dtrans.OutputBlockSize];
                byte[] inData = new byte[dtrans.InputBlockSize];
                int pos = (int)stream.Position;
                // Whole blocks are transformed while more than one block remains, which leaves the
                // last block for TransformFinalBlock to unpad. Example: with 40 ciphertext bytes
                // after a 20-byte header and 8-byte blocks, the loop runs at positions 20, 28, 36
                // and 44, and the final 8 bytes are finished separately.
                while (pos + inputBlockSize < stream.Length)
                {
                    // decrypt in block-size chunks
                    int bytesRead = stream.Read(inData, 0, inputBlockSize);
                    int amt = dtrans.TransformBlock(inData, 0, inputBlockSize, outData, 0);
                    decrypt_output.Write(outData, 0, amt);
                    pos += inputBlockSize;
                }
                int read = stream.Read(inData, 0, (int)(stream.Length - pos));
                byte[] final = dtrans.TransformFinalBlock(inData, 0, (int)(stream.Length - pos));
                decrypt_output.Write(final, 0, final.Length);
                // The decrypted bytes become the input for the inflate step and are rewound so
                // that Deflate reads from their start.
                ctstrm = decrypt_output;
                ctstrm.Position = 0;

                mstrm = decrypt_output;
            }
            if ((platformFlags & 0x08) != 0)
            {
                // compressed payloads are inflated with deflate decompression.
                if (decompress_output == null)
                    if (decompress_output_length == int.MinValue)
                        decompress_output.Capacity = (int)ctstrm.Length * 2;
                    else
                        decompress_output.Capacity = decompress_output_length;
                decompress_output.Position = 0;

                // The loop ends on the first read shorter than 1000 bytes, which includes the
                // zero-length read at the end of the data.
                DeflateStream dfltstrm = new DeflateStream(ctstrm, CompressionMode.Decompress);
                int blksize = 1000;
                byte[] buf = new byte[blksize];
                int len;
                do
                {
                    len = dfltstrm.Read(buf, 0, blksize);
                    if (len > 0)
                        decompress_output.Write(buf, 0, len);
                } while (len >= blksize);
                // When both flags are set, the inflated bytes rather than the decrypted ones
                // become the result.
                mstrm = decompress_output;
            }
            if (mstrm != null)
                return mstrm.ToArray();
            // With no transform flag set, everything after the four header bytes is returned as
            // stored.
            byte[] ret = new byte[stream.Length - stream.Position];
            int amtread = stream.Read(ret, 0, ret.Length);
            return ret;
        }
    }
}
