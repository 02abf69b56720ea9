/*
 * Holds the helpers behind the lock-file checksums and machine identity. BASE32Helpers turns bytes
 * into text using an alphabet from the string table, and back again. HashHelpersFix runs
 * multiplicative rolling hashes over string characters and formats the result through ToBase32 or
 * ulong.ToString, cut to a fixed length; TelemetryEventsFile and TrialStatusCache use
 * ComputeSafeFixHashV4 for their checksums. DeviceHelpers builds machine ids and caches the first
 * suitable assembly found on the call stack. HashHelpers only concatenates labels with field
 * values and returns the text unhashed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Text;
using System.Text.RegularExpressions;
using Iron.Pdf.Extensions.DeviceId;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Provides methods to encode and decode byte arrays to and from BASE32 encoded strings
    /// </summary>
    internal static class BASE32Helpers
    {
        #region Static Members

        private static readonly char[] Base32Chars;
        private static readonly int InByteSize;
        private static readonly int OutByteSize;
        private static readonly Dictionary<char, int> CharValueMap;
        private const String LINE_BREAK = "-";

        static BASE32Helpers()
        {
            Base32Chars = ampncj.eoxorx(159246).ToCharArray();
            // With an alphabet of 2^k characters, this is 2^k−1, used as a mask that keeps one
            // character's bits.
            InByteSize = Base32Chars.Length - ampnck.eoxosa(0);
            // For an alphabet whose length is a power of two, the trailing-zero count equals the
            // number of bits each character carries.
            OutByteSize = NumberOfTrailingZeros(Base32Chars.Length);
            // Each character maps to its position; if the alphabet held a duplicate, the later
            // position would win.
            CharValueMap = new Dictionary<char, int>();
            for (int i = ampnck.eoxosa(1); i < Base32Chars.Length; i += ampnck.eoxosa(0))
            {
                CharValueMap[Base32Chars[i]] = i;
            }
        }

        /// <summary>
        /// Counts trailing zero bits by binary search: each step shifts left by a width and keeps
        /// the shifted value while it stays non-zero, narrowing down the position of the lowest set
        /// bit. Zero returns a fixed value.
        /// </summary>
        private static int NumberOfTrailingZeros(int i)
        {
            if (i == 0) return ampnck.eoxosa(49);

            int y;
            int n = ampnck.eoxosa(117);
            y = i << ampnck.eoxosa(58);
            if (y != 0) { n = n - ampnck.eoxosa(58); i = y; }
            y = i << ampnck.eoxosa(62);
            if (y != 0) { n = n - ampnck.eoxosa(62); i = y; }
            y = i << ampnck.eoxosa(38);
            if (y != 0) { n = n - ampnck.eoxosa(38); i = y; }
            y = i << ampnck.eoxosa(4);
            if (y != 0) { n = n - ampnck.eoxosa(4); i = y; }
            return n - (int)((uint)(i << ampnck.eoxosa(0)) >> ampnck.eoxosa(117));
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Decodes a byte array from Base32 encoded string
        /// </summary>
        /// <param name="encoded">The string to decode</param>
        /// <returns>Returns a byte array from Base32 encoded string</returns>
        public static byte[] FromBase32(string encoded)
        {
            // Surrounding whitespace and separator text are removed and the input is uppercased
            // before decoding, so case and separators do not affect the result.
            encoded = encoded.Trim()
                             .Replace(ampncj.eoxorx(159265), "");
            encoded = System.Text.RegularExpressions.Regex.Replace(encoded, ampncj.eoxorx(159267), "");
            // Normalize to uppercase
            encoded = encoded.ToUpper();

            if (encoded.Length == 0)
                return new byte[ampnck.eoxosa(1)];

            int encodedLength = encoded.Length;
            // Output length is the total number of bits divided by the byte width, rounded down,
            // so leftover padding bits are dropped.
            int outLength = encodedLength * OutByteSize / ampnck.eoxosa(62);
            byte[] result = new byte[outLength];

            int buffer = ampnck.eoxosa(1);
            int next = ampnck.eoxosa(1);
            int bitsLeft = ampnck.eoxosa(1);
            foreach (char c in encoded.ToCharArray())
            {
                // Any character outside the alphabet aborts decoding with DecodingException, whose
                // message includes the character.
                if (!CharValueMap.ContainsKey(c))
                    throw new DecodingException(ampncj.eoxorx(159289) + c);
                // Character bits are shifted into an int buffer; older high bits fall off the top,
                // which is harmless because only the newest bits are emitted.
                buffer <<= OutByteSize;
                buffer |= CharValueMap[c] & InByteSize;
                bitsLeft += OutByteSize;
                if (bitsLeft >= ampnck.eoxosa(62))
                {
                    // Once a byte's worth of bits has built up, its top bits are written out and
                    // the count is reduced.
                    result[next++] = (byte)(buffer >> ((bitsLeft - ampnck.eoxosa(62)) & ampnck.eoxosa(117)));
                    bitsLeft -= ampnck.eoxosa(62);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a Base32 encoded string from a byte array
        /// </summary>
        /// <param name="raw">The byte array to encode</param>
        /// <param name="lineBreak">Indicator for whether or not to include line break in the encoded string</param>
        public static string ToBase32(byte[] raw, bool lineBreak = false)
        {
            if (raw.Length == 0) return "";

            // Inputs at or above a fixed size are rejected with ArgumentOutOfRangeException before
            // any encoding.
            if (raw.Length >= ampnck.eoxosa(1309)) throw new ArgumentOutOfRangeException(ampncj.eoxorx(159309));

            // Ceiling division gives the character count, used as the StringBuilder's initial
            // capacity.
            int encodedLength = (raw.Length * ampnck.eoxosa(62) + OutByteSize - ampnck.eoxosa(0)) / OutByteSize;
            StringBuilder result = new StringBuilder(encodedLength);
            int buffer = raw[ampnck.eoxosa(1)];
            int next = ampnck.eoxosa(0);
            int bitsLeft = ampnck.eoxosa(62);
            // The loop runs until every input byte has been read and every buffered bit has been
            // spent.
            while (bitsLeft > ampnck.eoxosa(1) || next < raw.Length)
            {
                // When fewer bits are buffered than one character needs, the next byte is shifted
                // in. After the last byte, zero bits are added to finish the final character.
                if (bitsLeft < OutByteSize)
                {
                    if (next < raw.Length)
                    {
                        buffer <<= ampnck.eoxosa(62);
                        buffer |= raw[next++] & ampnck.eoxosa(310);
                        bitsLeft += ampnck.eoxosa(62);
                    }
                    else
                    {
                        int pad = OutByteSize - bitsLeft;
                        buffer <<= (pad & ampnck.eoxosa(117));
                        bitsLeft += pad;
                    }
                }
                // The top character-width of buffered bits, masked, indexes the alphabet.
                int index = InByteSize & (buffer >> ((bitsLeft - OutByteSize) & ampnck.eoxosa(117)));
                bitsLeft -= OutByteSize;
                result.Append(Base32Chars[index]);
            }

            // When lineBreak is set, filler characters are appended until the length reaches a
            // whole step; a length already on a step gets no filler.
            if (lineBreak)
            {
                int lineBreakbyRaw = ampnck.eoxosa(62) - (result.Length % ampnck.eoxosa(62));

                if (lineBreakbyRaw > ampnck.eoxosa(1))
                    result.Append(new string((char)ampnck.eoxosa(127), lineBreakbyRaw == ampnck.eoxosa(62) ? ampnck.eoxosa(1) : lineBreakbyRaw));
            }

            return result.ToString();
        }

        /// <summary>
        /// Custom exception to be thrown when could not decode a  Base32 encoded to byte array
        /// </summary>
        public class DecodingException : Exception
        {
            /// <summary>
            /// The constructor is internal, so only this assembly can raise DecodingException.
            /// </summary>
            internal DecodingException(string message) : base(message)
            {

            }
        }
        #endregion
    }
    internal static class DeviceHelpers
    {
        /// <summary>
        /// Builds an id from machine name, OS version and user name; any exception during the build
        /// yields an empty string.
        /// </summary>
        public static string ComputerPropertiesNameGuid()
        {
            try
            {
                // Use the Device ID generator
                return new DeviceIdBuilder()
                    .AddMachineName()
                    .AddOsVersion()
                    .AddUserName()
                    .ToString();
            }
            catch
            {
            }
            
            return "";
        }

        public static string OSFingerprintString()
        {
            var fingerprint = new OsFingerprintGenerator();
            return fingerprint.ToString();
        }

        public static string AssemblyLocationHash()
        {
            // A cached assembly skips the stack search. The lock with a second null check keeps
            // concurrent first callers from searching twice. A search that finds nothing leaves
            // the field null, so later calls search again.
            if (callingAssembly != null)
            {
                return GetAssemblyHash(GetAssemblyInfo(callingAssembly));
            }

            // Thread-safe lazy initialization
            lock (searchLockObj)
            {
                if (callingAssembly == null)
                {
                    callingAssembly = FindIronPdfAssembly();
                }
            }

            return callingAssembly != null ? GetAssemblyHash(GetAssemblyInfo(callingAssembly)) : "";
        }

        /// <summary>
        /// Runs the search on the caller's thread, and only when nothing is cached yet.
        /// </summary>
        public static void StartAsyncSearch()
        {
            if (callingAssembly == null)
            {
                AssemblyLocationHash();
            }
        }

        /// <summary>
        /// Joins the assembly name, the public key token as hex text when the assembly is signed,
        /// and the GuidAttribute value when present, with a separator before each optional part.
        /// </summary>
        private static string GetAssemblyInfo(Assembly assembly)
        {
            var name = assembly.GetName();
            var sb = new StringBuilder();

            sb.Append(name.Name);

            byte[] publicKeyToken = name.GetPublicKeyToken();
            if (publicKeyToken != null && publicKeyToken.Length != 0)
            {
                sb.Append(ampncj.eoxorx(159296));
                sb.Append(BitConverter.ToString(publicKeyToken).Replace(ampncj.eoxorx(159298), ""));
            }

            var guidAttribute = (GuidAttribute)assembly.GetCustomAttribute(typeof(GuidAttribute));

            if (guidAttribute != null)
            {
                sb.Append(ampncj.eoxorx(159296));
                sb.Append(guidAttribute.Value);
            }

            return sb.ToString();
        }

        private static string GetAssemblyHash(string Username)
        {
            MD5Helpers md5 = new MD5Helpers();
            var input = md5.ComputeHash(Encoding.UTF8.GetBytes(Username));
            // The Guid constructor takes the 16-byte MD5 digest, so equal info text always maps to
            // the same Guid.
            var key = new Guid(input);

            // The Guid is formatted together with a suffix that is added only when the info text
            // contains a marker.
            return string.Format(ampncj.eoxorx(159300), key, Username.Contains(ampncj.eoxorx(159327)) ? ampncj.eoxorx(159314) : "");
        }

        /// <summary>
        /// Walks the current stack and returns the first frame's assembly that is not skipped.
        /// Frames without a declaring type are ignored, as are the assembly that defines
        /// TelemetryManager and names matching the listed prefixes. Because AssemblyLocationHash
        /// caches the result, the first caller's stack decides it; null comes back when every frame
        /// is skipped.
        /// </summary>
        private static Assembly FindIronPdfAssembly()
        {
            var stackTrace = new StackTrace();

            for (int i = ampnck.eoxosa(1); i < stackTrace.FrameCount; i += ampnck.eoxosa(0))
            {
                var frame = stackTrace.GetFrame(i);
                var method = frame.GetMethod();
                var type = method.DeclaringType;
                if (type == null)
                    continue;

                var currentAssembly = type.Assembly;
                var currentAssemblyName = currentAssembly.GetName().Name;
                var currentAssemblyFullName = currentAssembly.FullName ?? "";

                // Skip our own assembly
                if (currentAssembly == typeof(TelemetryManager).Assembly)
                    continue;
                
                if (currentAssemblyFullName.StartsWith(ampncj.eoxorx(159319)))
                    continue;
                
                if (currentAssemblyName == ampncj.eoxorx(159343))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159349)))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159117)))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159109)))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159121)))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159144)))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159137)))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159166)))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159158)))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159168)))
                    continue;

                if (currentAssemblyName.StartsWith(ampncj.eoxorx(159193)))
                    continue;

                return currentAssembly;
            }

            return null;
        }

        private static Assembly callingAssembly = null;
        private static readonly object searchLockObj = new object();
    }

    /// <summary>
    /// Computes hashed with salt strings for license and trial management.
    /// </summary>
    internal static class HashHelpers
    {
        /// <summary>
        /// Hashed string returned by GetLicenseExpirationHash().
        /// </summary>
        public static string GetHashLicenseExpiration(ampmoq source)
        {
            // Concatenates labels with the source's fields, normalizing two of them through
            // LicenseRenewalModelKey; null fields concatenate as empty text.
            string Username =
            ampncj.eoxorx(159185) +
            source.yymnwd +
            ampncj.eoxorx(159226) +
            LicenseRenewalModelKey(source.yymnwf) +
            ampncj.eoxorx(158871) +
            LicenseRenewalModelKey(source.yymnwg);

            return Username;
        }

        /// <summary>
        /// Hashed string for the license expiration state.
        /// </summary>
        public static string GetHashLicenseExpirationForState(ampmoq source, string transient = default)
        {
            // ToUpper requires yymnwd to be non-null.
            var test =
                ampncj.eoxorx(158941) +
                source.yymnwd.ToUpper() +
                ampncj.eoxorx(158640) +
                proSupportKey(source.yymnwm) +
                ampncj.eoxorx(158344);

            // The transient part, with its separator, is added only when it is non-empty, so null
            // and empty give the same text.
            if (!string.IsNullOrEmpty(transient))
            {
                test = test + ampncj.eoxorx(158410) + transient;
            }

            return test;
        }

        /// <summary>
        /// Hashed string returned by GetTrialExpirationHash.
        /// </summary>
        public static string GetHashTrialExpiration(ampmoq source, string transient = default)
        {
            var test =
                    ampncj.eoxorx(158415) +
                    source.yymnwd +
                    ampncj.eoxorx(158301) +
                    LicenseRenewalModelKey(source.yymnwf) +
                    ampncj.eoxorx(158122);

            if (!string.IsNullOrEmpty(transient))
            {
                test = test + ampncj.eoxorx(157952) + transient;
            }
            return test;
        }

        /// <summary>
        /// Hashed string returned by GetTrialExpirationHashForState().
        /// </summary>
        public static string GetHashTrialExpirationForState(ampmoq source, string transient = default)
        {
            // Starts from the bare field value with no leading label, unlike the other builders.
            var test = source.yymnwd + ampncj.eoxorx(157957) + LicenseRenewalModelKey(source.yymnwf);
            if (!string.IsNullOrEmpty(transient))
            {
                test = test + ampncj.eoxorx(157581) + transient;
            }

            return test;
        }

        /// <summary>
        /// Hashed string returned by GetTelemetryStateHash().
        /// </summary>
        public static string GetHashTelemetryState(string machineID, int state, string productVersion, string transientCode = default)
        {
            // The state number is formatted through a format string and placed between the machine
            // id and the product version.
            var test =
                ampncj.eoxorx(157582) +
                machineID +
                ampncj.eoxorx(157615) +
                string.Format(ampncj.eoxorx(157621), state) +
                ampncj.eoxorx(157658) +
                productVersion +
                ampncj.eoxorx(157480);

            if (!string.IsNullOrEmpty(transientCode))
            {
                test = test + ampncj.eoxorx(157416) + transientCode;
            }

            return test;
        }

        /// <summary>
        /// Hashed string returned by GetAIAssistantStateHash().
        /// </summary>
        public static string GetHashAIAssistantState(bool? status = default)
        {
            // Only whether status has a value matters; true and false return the same text.
            if (!status.HasValue)
            {
                return ampncj.eoxorx(157421);
            }
            else
            {
                return ampncj.eoxorx(157221);
            }
        }

        /// <summary>
        /// Hashed string for the device ID.
        /// </summary>
        public static string GetHashDeviceID(string productVersion, string machineID)
        {
            var test =
                ampncj.eoxorx(157148) +
                machineID +
                ampncj.eoxorx(156896) +
                productVersion +
                ampncj.eoxorx(156913);

            return test;
        }

        /// <summary>
        /// Hashed string returned by GetLogStateHash()
        /// </summary>
        public static string GetHashLogState(int width, int height)
        {
            // Width and height are formatted together between two fixed labels.
            var test =
                ampncj.eoxorx(156692) +
                string.Format(ampncj.eoxorx(156726), width, height) +
                ampncj.eoxorx(156799);

            return test;
        }

        /// <summary>
        /// Empty or null values become an empty string; a value ending with the marker is trimmed,
        /// and any other value is returned unchanged.
        /// </summary>
        private static string proSupportKey(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            if (value.EndsWith(ampncj.eoxorx(156122)))
            {
                value = value.Substring(ampnck.eoxosa(1), value.Length - ampnck.eoxosa(0));
            }

            return value;
        }

        /// <summary>
        /// A value without the first marker gets the second marker appended unless it already ends
        /// with it, and then the first marker. The output always contains the first marker, so
        /// calling this again returns it unchanged.
        /// </summary>
        private static string LicenseRenewalModelKey(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            if (!value.Contains(ampncj.eoxorx(156124)))
            {
                if (!value.EndsWith(ampncj.eoxorx(156131)))
                {
                    value += ampncj.eoxorx(156131);
                }
                value += ampncj.eoxorx(156124);
            }
            return value;
        }
    }

    internal static class HashHelpersFix
    {
        /// <summary>
        /// Starts from a seed, then for each character adds its code and multiplies; ulong overflow
        /// wraps in the default unchecked context. The total is XORed with a key element, encoded,
        /// given a suffix so the text is long enough, and cut to a fixed length.
        /// </summary>
        public static string ComputeSafeFixHashV2(string text, int[] key)
        {
            ulong total = (ulong)ampnck.eoxosb(0);

            for (int i = ampnck.eoxosa(1); i < text.Length; i += ampnck.eoxosa(0))
            {
                total += text[i];
                total *= (ulong)ampnck.eoxosb(1); 
            }

            return (BASE32Helpers.ToBase32(BitConverter.GetBytes(total ^ (ulong)key[ampnck.eoxosa(0)]), ampnck.eoxosa(1) != 0) + ampncj.eoxorx(156133))
                .Substring(ampnck.eoxosa(1), ampnck.eoxosa(9));
        }

        /// <summary>
        /// Same scheme with its own constants, but the characters are read from the end toward the
        /// start. Empty text hashes to the encoded seed.
        /// </summary>
        public static string ComputeSafeFixHashV4(string text)
        {
            ulong total = (ulong)ampnck.eoxosb(2);

            for (int i = ampnck.eoxosa(1); i < text.Length; i += ampnck.eoxosa(0))
            {
                total += text[text.Length - ampnck.eoxosa(0) - i];
                total *= (ulong)ampnck.eoxosb(3);
            }

            return (BASE32Helpers.ToBase32(BitConverter.GetBytes(total), ampnck.eoxosa(1) != 0) + ampncj.eoxorx(156154))
                .Substring(ampnck.eoxosa(1), ampnck.eoxosa(9));
        }

        public static string UtilityLockV3(string text)
        {
            // Formats the total as text through a ulong format string instead of Base32 before the
            // fixed-length cut.
            ulong total = (ulong)ampnck.eoxosb(4);

            for (int i = ampnck.eoxosa(1); i < text.Length; i += ampnck.eoxosa(0))
            {
                total += text[i];
                total *= (ulong)ampnck.eoxosb(5);
            }

            return (total.ToString(ampncj.eoxorx(156146)) + ampncj.eoxorx(156148)).Substring(ampnck.eoxosa(1), ampnck.eoxosa(29));
        }

        public static string UtilityLockV4(string text, int[] key)
        {
            // The seed is offset by a key element, so the same text gives different results for
            // different keys.
            ulong total = (ulong)ampnck.eoxosb(6) + (ulong)key[ampnck.eoxosa(5)];
            for (int i = ampnck.eoxosa(1); i < text.Length; i += ampnck.eoxosa(0))
            {
                total += text[i];
                total *= (ulong)ampnck.eoxosb(7);
            }
            return (total.ToString(ampncj.eoxorx(155905)) + ampncj.eoxorx(155907)).Substring(ampnck.eoxosa(1), ampnck.eoxosa(62));
        }

        public static string UtilityLockV6(string text, int[] key)
        {
            ulong total = (ulong)ampnck.eoxosb(8);

            for (int i = ampnck.eoxosa(1); i < text.Length; i += ampnck.eoxosa(0))
            {
                // A key element is added before each character, so the key's effect grows with the
                // text length.
                total += (ulong)key[ampnck.eoxosa(1)];
                total += text[i];
                total *= (ulong)ampnck.eoxosb(9);
            }

            return (BASE32Helpers.ToBase32(BitConverter.GetBytes(total), ampnck.eoxosa(1) != 0) + ampncj.eoxorx(155930))
                .Substring(ampnck.eoxosa(1), ampnck.eoxosa(9));
        }

        public static string UtilityLockV7(string text, int[] key)
        {
            // The seed adds one key element and subtracts another; ulong subtraction wraps if the
            // result goes below zero.
            ulong total = (ulong)ampnck.eoxosb(6) + (ulong)key[ampnck.eoxosa(5)] - (ulong)key[ampnck.eoxosa(1)];

            for (int i = ampnck.eoxosa(1); i < text.Length; i += ampnck.eoxosa(0))
            {
                total += text[i];
                total *= (ulong)ampnck.eoxosb(10);
            }

            return (BASE32Helpers.ToBase32(BitConverter.GetBytes(total), ampnck.eoxosa(1) != 0) + ampncj.eoxorx(155922))
                .Substring(ampnck.eoxosa(1), ampnck.eoxosa(9));
        }


        public static int HashLicenseRenewalModelCodePurchaseId(string text, int[] key)
        {
            ulong total = (ulong)ampnck.eoxosb(11);

            for (int i = ampnck.eoxosa(1); i < text.Length; i += ampnck.eoxosa(0))
            {
                // When the index matches the key-based modulus test, it is bumped by one extra, so
                // some characters are skipped. A zero key element throws DivideByZeroException
                // here.
                i += i % key[ampnck.eoxosa(0)] == ampnck.eoxosa(1) ? 1 : 0;
                total += text[text.Length - ampnck.eoxosa(0) - i];
                total *= (ulong)ampnck.eoxosb(12);
            }

            // The cast keeps the low 32 bits. Math.Abs throws OverflowException if those bits
            // equal int.MinValue.
            return Math.Abs((int)total);
        }
    }
}
