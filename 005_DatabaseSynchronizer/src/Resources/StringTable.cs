/*
 * Loads one packed byte blob from an embedded manifest resource once, in the static constructor,
 * and serves strings out of it by byte offset. The resource name comes from a Base64 literal, and
 * the stream is handed to ResourceDecoder for reading. Later GetString calls read only the cached
 * bytes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.IO.Compression;

namespace Resources
{
    /// <summary>
    /// Looks up Unicode string literals stored in an embedded resource.
    /// </summary>
    internal class StringTable
    {
        // Cached resource bytes for string lookups.
        internal static readonly byte[] PayloadBytes;

        static StringTable()
        {
            if (PayloadBytes == null)
            {
                string b64 = "RGF0YWJhc2VTeW5jaHJvbml6ZXIk";
                byte[] decoded = Convert.FromBase64String(b64);
                string resourceRef = Encoding.UTF8.GetString(decoded, 0, decoded.Length);
                // Acquire embedded resource stream and delegate to ResourceDecoder for full read.
                Stream ms = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceRef);
                PayloadBytes = ResourceDecoder.ReadStreamBytes(97L, ms);
            }
        }

        /// <summary>
        /// m is a byte offset pointing at a length prefix whose top bits set its width: 0xxxxxxx is
        /// one byte, 10xxxxxx two and 11xxxxxx four, big-endian with the flag bits masked off.
        /// Example: bytes 0x81 0x04 give o = (0x01 &lt;&lt; 8) | 0x04 = 260.
        /// </summary>
        internal static string GetString(int m)
        {
            // Read the length prefix, then the string stored at the given offset.
            int o = 0;
            if ((PayloadBytes[m] & 0x80) == 0)
            {
                o = PayloadBytes[m];
                m++;
            }
            else if ((PayloadBytes[m] & 0x40) == 0)
            {
                o = (PayloadBytes[m] & 0x7f) << 8;
                o |= PayloadBytes[m + 1];
                m += 2;
            }
            else
            {
                o = (PayloadBytes[m] & 0x3f) << 24;
                o |= PayloadBytes[m + 1] << 16;
                o |= PayloadBytes[m + 2] << 8;
                o |= PayloadBytes[m + 3];
                m += 4;
            }

            // o counts bytes, not characters, so UTF-16 text of n characters has o = 2n; a zero
            // length returns the empty string without reading any text.
            if (o < 1)
                return String.Empty;

            string s = Encoding.Unicode.GetString(PayloadBytes, m, o);
            // Interning makes repeated lookups of the same offset share one instance.
            return string.Intern(s);
        }
    }
}
