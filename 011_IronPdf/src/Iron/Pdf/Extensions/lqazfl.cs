/*
 * Provides helpers for license handling: a character codec with an alphabet loaded at type
 * initialization, identifiers for the machine and for the calling assembly, builders for
 * user-facing messages, several string checksums and a block hash. Four of the checksum methods
 * fold a string into a ulong, pass its bytes through Base32Encoding.Encode and cut the text with
 * Substring. The assembly identifier hashes a description of the assembly with Md5Hasher and wraps
 * the digest in a Guid. LicenseMessages reads the names and links that ProductInfo and
 * RebrandedProductInfo expose through lqayvv.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Maps bytes to characters of Alphabet, BitsPerChar bits at a time, and maps them back. All
    /// four tables are set once by the static constructor and are only read afterwards.
    /// </summary>
    internal static class Base32Encoding
    {
        /// <summary>
        /// Thrown by Decode for a character absent from CharIndex. The constructor is internal, so
        /// only this assembly creates it, but callers elsewhere can still catch the public type.
        /// </summary>
        public class Base32FormatException : Exception
        {
            internal Base32FormatException(string message)
                : base(message)
            {
            }
        }

        /// <summary>
        /// Symbols in index order: Encode emits Alphabet[index], and CharIndex maps each symbol
        /// back to its index.
        /// </summary>
        private static readonly char[] Alphabet;

        /// <summary>
        /// Derived from the alphabet length and ANDed with every symbol value in both Encode and
        /// Decode.
        /// </summary>
        private static readonly int Mask;

        /// <summary>
        /// Number of bits one character carries, computed from the alphabet length by CountBits. It
        /// sets the per-character shift in both directions and the output size estimates.
        /// </summary>
        private static readonly int BitsPerChar;

        /// <summary>
        /// Reverse lookup from character to its position in Alphabet, used by Decode both to reject
        /// input and to read symbol values.
        /// </summary>
        private static readonly Dictionary<char, int> CharIndex;

        private const string Separator = "-";

        /// <summary>
        /// The order of steps matters: Alphabet must be loaded before Mask and BitsPerChar read its
        /// length, and before the loop fills CharIndex from it.
        /// </summary>
        static Base32Encoding()
        {
            CharIndex = new Dictionary<char, int>();
            Alphabet = lqazip.tejvyt(133156).ToCharArray();
            Mask = Alphabet.Length - lqaziq.tejvyw(0);
            BitsPerChar = CountBits(Alphabet.Length);
            for (int i = lqaziq.tejvyw(1); i < Alphabet.Length; i += lqaziq.tejvyw(0))
            {
                // The indexer is used instead of Add, so a character repeated in the alphabet does
                // not throw; its last position overwrites the earlier ones.
                CharIndex[Alphabet[i]] = i;
            }
        }

        /// <summary>
        /// Narrows a bit count in stages. Each stage shifts value left, and when the shifted result
        /// is still nonzero it subtracts that shift from the running count and continues with the
        /// shifted value. A final term taken from an unsigned shift of what remains is subtracted
        /// at the end.
        /// </summary>
        private static int CountBits(int value)
        {
            if (value == 0)
            {
                // Zero is answered directly, because no shift of zero is ever nonzero, so none of
                // the stages below could narrow it.
                return lqaziq.tejvyw(43);
            }

            int bits = lqaziq.tejvyw(119);
            int shifted = value << lqaziq.tejvyw(47);
            if (shifted != 0)
            {
                bits -= lqaziq.tejvyw(47);
                value = shifted;
            }

            shifted = value << lqaziq.tejvyw(51);
            if (shifted != 0)
            {
                bits -= lqaziq.tejvyw(51);
                value = shifted;
            }

            shifted = value << lqaziq.tejvyw(37);
            if (shifted != 0)
            {
                bits -= lqaziq.tejvyw(37);
                value = shifted;
            }

            shifted = value << lqaziq.tejvyw(4);
            if (shifted != 0)
            {
                bits -= lqaziq.tejvyw(4);
                value = shifted;
            }

            // The >>> operator is an unsigned right shift, so a set sign bit in the shifted value
            // does not spread into the subtracted term.
            return bits - (value << lqaziq.tejvyw(0) >>> lqaziq.tejvyw(119));
        }

        /// <summary>
        /// Cleans the input, then pushes each character's value into an int buffer. A byte is
        /// emitted whenever bitCount reaches the lqaziq.tejvyw(51) threshold, and bits left over at
        /// the end that never reach it are dropped.
        /// </summary>
        public static byte[] Decode(string input)
        {
            input = input.Trim().Replace(lqazip.tejvyt(133261), "");
            input = Regex.Replace(input, lqazip.tejvyt(133249), "");
            // ToUpper with no arguments uses the current culture, so the characters looked up in
            // CharIndex can depend on culture casing rules.
            input = input.ToUpper();
            if (input.Length == 0)
            {
                // Input that is empty after cleaning returns a fresh array at once and never
                // enters the loop.
                return new byte[lqaziq.tejvyw(1)];
            }

            int length = input.Length;
            // Integer division rounds down, so trailing bits too few for a whole byte get no slot
            // in result.
            int byteCount = length * BitsPerChar / lqaziq.tejvyw(51);
            byte[] result = new byte[byteCount];
            int buffer = lqaziq.tejvyw(1);
            int position = lqaziq.tejvyw(1);
            int bitCount = lqaziq.tejvyw(1);
            char[] chars = input.ToCharArray();
            for (int i = lqaziq.tejvyw(1); i < chars.Length; i += lqaziq.tejvyw(0))
            {
                char c = chars[i];
                // Every character is checked before its bits are used. The first unknown one
                // aborts the call with Base32FormatException naming that character, and no partial
                // result is returned.
                if (!CharIndex.ContainsKey(c))
                {
                    throw new Base32FormatException(lqazip.tejvyt(133275) + c);
                }

                // buffer keeps shifting left, so old bits are pushed off the top of the int. Only
                // the bits just above the unread count are read when a byte is emitted.
                buffer <<= BitsPerChar & lqaziq.tejvyw(119);
                buffer |= CharIndex[c] & Mask;
                bitCount += BitsPerChar;
                if (bitCount >= lqaziq.tejvyw(51))
                {
                    // The byte cast keeps only the low eight bits of the shifted buffer, which
                    // strips off any older bits still above them.
                    result[position] = (byte)(buffer >> (bitCount - lqaziq.tejvyw(51) & lqaziq.tejvyw(119)));
                    position += lqaziq.tejvyw(0);
                    bitCount -= lqaziq.tejvyw(51);
                }
            }

            return result;
        }

        /// <summary>
        /// Walks bitsLeft down by BitsPerChar. Whenever fewer bits remain than one character needs,
        /// it loads the next byte into buffer, or, once data is used up, shifts in zero bits so the
        /// last character is complete. When padding is set, the character lqaziq.tejvyw(136) is
        /// appended afterwards.
        /// </summary>
        public static string Encode(byte[] data, bool padding = false)
        {
            if (data.Length == 0)
            {
                // Empty data returns an empty string even when padding is requested.
                return "";
            }

            // Inputs at or above the lqaziq.tejvyw(1306) length limit are rejected before any work
            // is done.
            if (data.Length >= lqaziq.tejvyw(1306))
            {
                throw new ArgumentOutOfRangeException(lqazip.tejvyt(133295));
            }

            // Only presizes the StringBuilder, so an estimate that is off changes allocation but
            // never the output.
            int capacity = (data.Length * lqaziq.tejvyw(51) + BitsPerChar - lqaziq.tejvyw(0)) / BitsPerChar;
            StringBuilder builder = new StringBuilder(capacity);
            // data is known to be non-empty here because of the early return above. next indexes
            // the following byte to load.
            int buffer = data[lqaziq.tejvyw(1)];
            int next = lqaziq.tejvyw(0);
            // Runs while buffered bits remain or bytes are still unread, so the final partial
            // group still yields a character.
            for (int bitsLeft = lqaziq.tejvyw(51); bitsLeft > lqaziq.tejvyw(1) || next < data.Length; bitsLeft -= BitsPerChar)
            {
                if (bitsLeft < BitsPerChar)
                {
                    if (next < data.Length)
                    {
                        buffer <<= lqaziq.tejvyw(51);
                        buffer |= data[next] & lqaziq.tejvyw(327);
                        next += lqaziq.tejvyw(0);
                        bitsLeft += lqaziq.tejvyw(51);
                    }
                    else
                    {
                        // No bytes remain: shifting in zero bits lets the leftover bits sit at the
                        // top of a full character.
                        int fill = BitsPerChar - bitsLeft;
                        buffer <<= fill & lqaziq.tejvyw(119);
                        bitsLeft += fill;
                    }
                }

                // Takes the BitsPerChar bits just below bitsLeft and masks them into an Alphabet
                // index.
                int index = Mask & (buffer >> (bitsLeft - BitsPerChar & lqaziq.tejvyw(119)));
                builder.Append(Alphabet[index]);
            }

            if (padding)
            {
                // Padding rounds the text length up to the next multiple of lqaziq.tejvyw(51).
                int padCount = lqaziq.tejvyw(51) - builder.Length % lqaziq.tejvyw(51);
                if (padCount > lqaziq.tejvyw(1))
                {
                    // When padCount equals a whole group, the count lqaziq.tejvyw(1) is used
                    // instead, so a length that is already aligned gets no full group of padding.
                    builder.Append(new string((char)lqaziq.tejvyw(136), (padCount == lqaziq.tejvyw(51)) ? lqaziq.tejvyw(1) : padCount));
                }
            }

            return builder.ToString();
        }
    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Produces identifiers for the current machine, its hardware and the first calling assembly
    /// found outside this library.
    /// </summary>
    internal static class MachineInfo
    {
        public static string GetDeviceId()
        {
            // Chains machine name, OS version and user name into the DeviceId builder. Any
            // exception is swallowed and reported as an empty string, so callers must treat "" as
            // no identifier.
            try
            {
                return new DeviceId.fnr().AddMachineName().AddOsVersion().AddUserName()
                    .ToString();
            }
            catch
            {
                return "";
            }
        }

        public static string GetHardwareId()
        {
            // Relies entirely on lqazgt.ToString; nothing here catches exceptions from it.
            lqazgt hardwareId = new lqazgt();
            return hardwareId.ToString();
        }

        /// <summary>
        /// Returns "" when no stack frame qualifies. Otherwise it hashes a description of the
        /// assembly into a Guid-based string.
        /// </summary>
        public static string GetCallingAssemblyId()
        {
            System.Reflection.Assembly assembly = FindCallingAssembly();
            if (assembly != null)
            {
                return HashToGuid(DescribeAssembly(assembly));
            }

            return "";
        }

        /// <summary>
        /// Joins the simple name, the public key token and the GuidAttribute value with the
        /// separator lqazip.tejvyt(133333). Assemblies without a token or without the attribute
        /// just contribute fewer parts. BitConverter.ToString yields hyphen-joined hex pairs, and
        /// Replace then strips the lqazip.tejvyt(133344) pattern from that text.
        /// </summary>
        private static string DescribeAssembly(System.Reflection.Assembly assembly)
        {
            System.Reflection.AssemblyName name = assembly.GetName();
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(name.Name);
            byte[] publicKeyToken = name.GetPublicKeyToken();
            if (publicKeyToken != null && publicKeyToken.Length != 0)
            {
                stringBuilder.Append(lqazip.tejvyt(133333));
                stringBuilder.Append(BitConverter.ToString(publicKeyToken).Replace(lqazip.tejvyt(133344), ""));
            }

            System.Runtime.InteropServices.GuidAttribute guidAttribute =
                (System.Runtime.InteropServices.GuidAttribute)System.Reflection.CustomAttributeExtensions
                    .GetCustomAttribute(assembly, typeof(System.Runtime.InteropServices.GuidAttribute));
            if (guidAttribute != null)
            {
                stringBuilder.Append(lqazip.tejvyt(133333));
                stringBuilder.Append(guidAttribute.Value);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// new Guid(byte[]) needs exactly 16 bytes and throws otherwise, so this depends on the
        /// digest length set in Md5Hasher.ComputeHash. The format's second argument is a suffix
        /// that is added only when the description contains the lqazip.tejvyt(133373) marker.
        /// </summary>
        private static string HashToGuid(string description)
        {
            Md5Hasher hasher = new Md5Hasher();
            byte[] b = hasher.ComputeHash(Encoding.UTF8.GetBytes(description));
            Guid guid = new Guid(b);
            return string.Format(lqazip.tejvyt(133350), guid,
                description.Contains(lqazip.tejvyt(133373)) ? lqazip.tejvyt(133360) : "");
        }

        /// <summary>
        /// Returns the first frame whose declaring type is non-null, lies outside the assembly of
        /// lqazft and whose assembly full name lacks the lqazip.tejvyt(133365) prefix. JIT inlining
        /// can remove frames, so the assembly found depends on how the callers were compiled.
        /// </summary>
        private static System.Reflection.Assembly FindCallingAssembly()
        {
            System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace();
            for (int i = lqaziq.tejvyw(1); i < stackTrace.FrameCount; i += lqaziq.tejvyw(0))
            {
                System.Diagnostics.StackFrame frame = stackTrace.GetFrame(i);
                System.Reflection.MethodBase method = frame.GetMethod();
                Type declaringType = method.DeclaringType;
                if (!(declaringType == null) && declaringType.Assembly != typeof(lqazft).Assembly &&
                    !declaringType.Assembly.FullName.StartsWith(lqazip.tejvyt(133365)))
                {
                    return declaringType.Assembly;
                }
            }

            return null;
        }
    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Builds user-facing text from lqazip.tejvyt fragments and the name and links of an lqayvv
    /// product. Each optional detail is appended only when it is non-empty.
    /// </summary>
    internal static class LicenseMessages
    {
        public static string FormatFullMessage(lqayvv product)
        {
            // Links pass through EnsureLinkSuffix, so a null or empty link adds nothing instead of
            // throwing.
            return lqazip.tejvyt(134925) + product.tyshrf + lqazip.tejvyt(134954) + EnsureLinkSuffix(product.tyshrg) +
                lqazip.tejvyt(135111) + EnsureLinkSuffix(product.tyshrh);
        }

        public static string FormatSupportMessage(lqayvv product, string detail = null)
        {
            string text = lqazip.tejvyt(134665) + product.tyshrf + lqazip.tejvyt(134749) + EnsureLinkSuffix(product.tyshrh);
            if (!string.IsNullOrEmpty(detail))
            {
                text = text + lqazip.tejvyt(134872) + detail;
            }

            return text;
        }

        public static string FormatPurchaseMessage(lqayvv product, string detail = null)
        {
            string text = lqazip.tejvyt(134877) + product.tyshrf + lqazip.tejvyt(134511) +
                EnsureLinkSuffix(product.tyshrg) + lqazip.tejvyt(134584);
            if (!string.IsNullOrEmpty(detail))
            {
                text = text + lqazip.tejvyt(134162) + detail;
            }

            return text;
        }

        public static string FormatShortMessage(lqayvv product, string detail = null)
        {
            string text = product.tyshrf + lqazip.tejvyt(134167) + EnsureLinkSuffix(product.tyshrg) + lqazip.tejvyt(144279);
            if (!string.IsNullOrEmpty(detail))
            {
                text = text + lqazip.tejvyt(143881) + detail;
            }

            return text;
        }

        public static string FormatCustomMessage(string name, string link, string detail = null)
        {
            string text = lqazip.tejvyt(143874) + name + lqazip.tejvyt(143911) + link + lqazip.tejvyt(144100);
            if (!string.IsNullOrEmpty(detail))
            {
                text = text + lqazip.tejvyt(143698) + detail;
            }

            return text;
        }

        /// <summary>
        /// Tells only null apart from non-null: true and false both produce the same string.
        /// </summary>
        public static string FormatStatus(bool? state = null)
        {
            if (!state.HasValue)
            {
                return lqazip.tejvyt(143703);
            }

            return lqazip.tejvyt(143778);
        }

        /// <summary>
        /// Unlike the message builders, the link is inserted exactly as given, with no suffix
        /// handling.
        /// </summary>
        public static string FormatLink(string text, string link)
        {
            return lqazip.tejvyt(143441) + text + lqazip.tejvyt(145155) + link + lqazip.tejvyt(145348);
        }

        /// <summary>
        /// When link lacks the marker lqazip.tejvyt(145395), the method adds lqazip.tejvyt(144922)
        /// unless the link already ends with it, then adds the marker. A link that already contains
        /// the marker is returned unchanged, so calling the method twice gives the same result as
        /// calling it once.
        /// </summary>
        private static string EnsureLinkSuffix(string link)
        {
            if (string.IsNullOrEmpty(link))
            {
                return string.Empty;
            }

            if (!link.Contains(lqazip.tejvyt(145395)))
            {
                if (!link.EndsWith(lqazip.tejvyt(144922)))
                {
                    link += lqazip.tejvyt(144922);
                }

                link += lqazip.tejvyt(145395);
            }

            return link;
        }
    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Each method folds text into a ulong with add-then-multiply steps, using seeds and
    /// multipliers from lqaziq.tejvyx. The methods differ in seed, reading direction, use of key
    /// entries and how the result is rendered: cut Base32 text, a formatted number or an int.
    /// </summary>
    internal static class LicenseChecksums
    {
        public static string ChecksumWithKey(string text, int[] key)
        {
            ulong hash = (ulong)lqaziq.tejvyx(0);
            for (int i = lqaziq.tejvyw(1); i < text.Length; i += lqaziq.tejvyw(0))
            {
                // Adds the UTF-16 code unit of the character, not a code point, so a surrogate
                // pair contributes two steps.
                hash += text[i];
                hash *= (ulong)lqaziq.tejvyx(1);
            }

            // The hash is XORed with a key entry and turned into bytes in machine byte order by
            // BitConverter. A suffix is appended before Substring because Substring throws when
            // the requested range runs past the end of the string.
            return (Base32Encoding.Encode(BitConverter.GetBytes(hash ^ (ulong)key[lqaziq.tejvyw(0)]), lqaziq.tejvyw(1) != 0) + lqazip.tejvyt(144968))
                .Substring(lqaziq.tejvyw(1), lqaziq.tejvyw(9));
        }

        public static string ReverseChecksum(string text)
        {
            ulong hash = (ulong)lqaziq.tejvyx(2);
            for (int i = lqaziq.tejvyw(1); i < text.Length; i += lqaziq.tejvyw(0))
            {
                // Reads the characters from last to first, so reversed strings give different
                // results.
                hash += text[text.Length - lqaziq.tejvyw(0) - i];
                hash *= (ulong)lqaziq.tejvyx(3);
            }

            return (Base32Encoding.Encode(BitConverter.GetBytes(hash), lqaziq.tejvyw(1) != 0) + lqazip.tejvyt(144965))
                .Substring(lqaziq.tejvyw(1), lqaziq.tejvyw(9));
        }

        public static string FormattedChecksum(string text)
        {
            ulong hash = (ulong)lqaziq.tejvyx(4);
            for (int i = lqaziq.tejvyw(1); i < text.Length; i += lqaziq.tejvyw(0))
            {
                hash += text[i];
                hash *= (ulong)lqaziq.tejvyx(5);
            }

            // The hash is formatted with lqazip.tejvyt(144978) and then padded with a suffix so
            // the fixed-length cut always has enough characters.
            return (hash.ToString(lqazip.tejvyt(144978)) + lqazip.tejvyt(144982)).Substring(lqaziq.tejvyw(1),
                lqaziq.tejvyw(104));
        }

        public static string SeededFormattedChecksum(string text, int[] key)
        {
            // The seed is offset by key[lqaziq.tejvyw(5)], so key must hold at least that many
            // entries or indexing throws.
            ulong hash = (ulong)lqaziq.tejvyx(6) + (ulong)key[lqaziq.tejvyw(5)];
            for (int i = lqaziq.tejvyw(1); i < text.Length; i += lqaziq.tejvyw(0))
            {
                hash += text[i];
                hash *= (ulong)lqaziq.tejvyx(7);
            }

            return (hash.ToString(lqazip.tejvyt(144995)) + lqazip.tejvyt(144999)).Substring(lqaziq.tejvyw(1),
                lqaziq.tejvyw(51));
        }

        public static string SaltedChecksum(string text, int[] key)
        {
            ulong hash = (ulong)lqaziq.tejvyx(8);
            for (int i = lqaziq.tejvyw(1); i < text.Length; i += lqaziq.tejvyw(0))
            {
                // The key entry is added again before every character, so the salt affects every
                // step and not only the seed.
                hash += (ulong)key[lqaziq.tejvyw(1)];
                hash += text[i];
                hash *= (ulong)lqaziq.tejvyx(9);
            }

            return (Base32Encoding.Encode(BitConverter.GetBytes(hash), lqaziq.tejvyw(1) != 0) + lqazip.tejvyt(145009))
                .Substring(lqaziq.tejvyw(1), lqaziq.tejvyw(9));
        }

        public static string OffsetChecksum(string text, int[] key)
        {
            // Casting a negative int key entry to ulong sign-extends it to a very large value,
            // which moves the seed far.
            ulong hash = (ulong)lqaziq.tejvyx(6) + (ulong)key[lqaziq.tejvyw(5)] - (ulong)key[lqaziq.tejvyw(1)];
            for (int i = lqaziq.tejvyw(1); i < text.Length; i += lqaziq.tejvyw(0))
            {
                hash += text[i];
                hash *= (ulong)lqaziq.tejvyx(10);
            }

            return (Base32Encoding.Encode(BitConverter.GetBytes(hash), lqaziq.tejvyw(1) != 0) + lqazip.tejvyt(145037))
                .Substring(lqaziq.tejvyw(1), lqaziq.tejvyw(9));
        }

        public static int SkippingChecksum(string text, int[] key)
        {
            ulong hash = (ulong)lqaziq.tejvyx(11);
            for (int i = lqaziq.tejvyw(1); i < text.Length; i += lqaziq.tejvyw(0))
            {
                // When i % key[lqaziq.tejvyw(0)] equals lqaziq.tejvyw(1), i advances an extra step
                // and skips a character. A key entry of zero makes % throw DivideByZeroException.
                i += ((i % key[lqaziq.tejvyw(0)] == lqaziq.tejvyw(1)) ? 1 : 0);
                hash += text[text.Length - lqaziq.tejvyw(0) - i];
                hash *= (ulong)lqaziq.tejvyx(12);
            }

            // The int cast keeps only the low 32 bits. Math.Abs throws OverflowException if those
            // bits equal int.MinValue.
            return Math.Abs((int)hash);
        }
    }
}
namespace Iron.Pdf.Extensions
{
    internal sealed partial class Md5Hasher
    {
        /// <summary>
        /// Additive constants, one read per step of ProcessBlock through the step index.
        /// </summary>
        private readonly uint[] sineTable;

        /// <summary>
        /// Left-rotation amounts, one per step, paired with the sineTable entry of the same index.
        /// </summary>
        private readonly int[] shiftAmounts;

        /// <summary>
        /// Running chaining words: ProcessBlock adds each block's result into them, and ComputeHash
        /// copies them into the digest.
        /// </summary>
        private uint stateA;

        private uint stateB;

        private uint stateC;

        private uint stateD;

        /// <summary>
        /// Words of the block being processed. LoadBlock writes them and ProcessBlock reads them
        /// through g.
        /// </summary>
        private readonly uint[] block;

        /// <summary>
        /// Input stored for PadMessage. message, block and the state words are fields shared by
        /// every call, so one instance should hash one input at a time.
        /// </summary>
        private byte[] message;

        public byte[] ComputeHash(string text)
        {
            return ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Pads the message, folds each block into the four state words in order, then writes the
        /// state words into the digest. The state is restored before returning, so calls do not affect
        /// each other.
        /// </summary>
        public byte[] ComputeHash(byte[] data)
        {
            message = data;
            var saved = (stateA, stateB, stateC, stateD);
            byte[] padded = PadMessage();
            // Converts the padded byte length into a word count, then divides it into the number
            // of blocks to process.
            uint wordCount = (uint)(padded.Length * lqaziq.tejvyw(51)) / (uint)lqaziq.tejvyw(43);
            for (uint blockIndex = (uint)lqaziq.tejvyw(1); blockIndex < wordCount / (uint)lqaziq.tejvyw(47);
                 blockIndex += (uint)lqaziq.tejvyw(0))
            {
                // LoadBlock must run before ProcessBlock, because ProcessBlock reads only the
                // block field.
                LoadBlock(padded, blockIndex);
                ProcessBlock();
            }

            byte[] digest = new byte[lqaziq.tejvyw(47)];
            // Each state word's bytes are copied in machine byte order into consecutive slots of
            // the digest, with A first.
            Array.Copy(BitConverter.GetBytes(stateA), lqaziq.tejvyw(1), digest, lqaziq.tejvyw(1),
                lqaziq.tejvyw(37));
            Array.Copy(BitConverter.GetBytes(stateB), lqaziq.tejvyw(1), digest, lqaziq.tejvyw(37),
                lqaziq.tejvyw(37));
            Array.Copy(BitConverter.GetBytes(stateC), lqaziq.tejvyw(1), digest, lqaziq.tejvyw(51),
                lqaziq.tejvyw(37));
            Array.Copy(BitConverter.GetBytes(stateD), lqaziq.tejvyw(1), digest, lqaziq.tejvyw(96),
                lqaziq.tejvyw(37));
            (stateA, stateB, stateC, stateD) = saved;
            return digest;
        }

        /// <summary>
        /// Copies the state into locals and runs the steps, choosing the round function and word
        /// index g by the range that i falls in. The four boolean mixes have the form of the MD5
        /// round functions. The locals are added back into the state afterwards.
        /// </summary>
        private void ProcessBlock()
        {
            uint a = stateA;
            uint b = stateB;
            uint c = stateC;
            uint d = stateD;
            uint f = (uint)lqaziq.tejvyw(1);
            int g = lqaziq.tejvyw(1);
            for (int i = lqaziq.tejvyw(1); i < lqaziq.tejvyw(7); i += lqaziq.tejvyw(0))
            {
                if (i >= lqaziq.tejvyw(1) && i <= lqaziq.tejvyw(20))
                {
                    // Each branch sets both f and g. A step that fits none of the ranges keeps the
                    // f and g of the previous step.
                    f = ((b & c) | (~b & d));
                    g = i;
                }
                else if (i >= lqaziq.tejvyw(47) && i <= lqaziq.tejvyw(119))
                {
                    f = ((b & d) | (c & ~d));
                    g = (lqaziq.tejvyw(2) * i + lqaziq.tejvyw(0)) % lqaziq.tejvyw(47);
                }
                else if (i >= lqaziq.tejvyw(43) && i <= lqaziq.tejvyw(25))
                {
                    f = (b ^ c ^ d);
                    g = (lqaziq.tejvyw(5) * i + lqaziq.tejvyw(2)) % lqaziq.tejvyw(47);
                }
                else if (i >= lqaziq.tejvyw(129) && i <= lqaziq.tejvyw(137))
                {
                    f = (c ^ (b | ~d));
                    g = lqaziq.tejvyw(38) * i % lqaziq.tejvyw(47);
                }

                // d is overwritten first, so its old value is kept for a. The rotated sum is then
                // added into the old b, which has already been copied into c.
                uint previousD = d;
                d = c;
                c = b;
                uint rotated = a + f + sineTable[i] + block[g];
                // (x << s) | (x >> (width - s)) is a left rotation by s.
                rotated = ((rotated << (shiftAmounts[i] & lqaziq.tejvyw(119))) |
                        (rotated >> (lqaziq.tejvyw(43) - shiftAmounts[i] & lqaziq.tejvyw(119))));
                b += rotated;
                a = previousD;
            }

            stateA += a;
            stateB += b;
            stateC += c;
            stateD += d;
        }

        /// <summary>
        /// Turns blockIndex into a byte offset with a shift. Each word combines four bytes from
        /// data: the byte at the base offset goes in unshifted, and the other three are shifted by
        /// lqaziq amounts.
        /// </summary>
        private void LoadBlock(byte[] data, uint blockIndex)
        {
            blockIndex <<= lqaziq.tejvyw(9);
            for (uint offset = (uint)lqaziq.tejvyw(1); offset < (uint)lqaziq.tejvyw(136);
                 offset += (uint)lqaziq.tejvyw(37))
            {
                block[(int)offset >>> lqaziq.tejvyw(4)] =
                    ((uint)data[(int)blockIndex + ((int)offset + lqaziq.tejvyw(5))] << lqaziq.tejvyw(3)) |
                    ((uint)data[(int)blockIndex + ((int)offset + lqaziq.tejvyw(4))] << lqaziq.tejvyw(47)) |
                    ((uint)data[(int)blockIndex + ((int)offset + lqaziq.tejvyw(0))] << lqaziq.tejvyw(51)) |
                    data[(int)(blockIndex + offset)];
            }
        }

        /// <summary>
        /// Works out the padding bits that bring the bit length to the required remainder, using a
        /// full lqaziq.tejvyw(49) when none would be needed. It then copies the message, sets a
        /// marker after it and writes the bit length into the last bytes, least significant byte
        /// first.
        /// </summary>
        private byte[] PadMessage()
        {
            int remainder = lqaziq.tejvyw(1311) - message.Length * lqaziq.tejvyw(51) % lqaziq.tejvyw(49);
            uint paddingBits = (uint)((remainder + lqaziq.tejvyw(49)) % lqaziq.tejvyw(49));
            if (paddingBits == 0)
            {
                paddingBits = (uint)lqaziq.tejvyw(49);
            }

            uint paddedLength = (uint)(message.Length + (long)(ulong)(paddingBits / (uint)lqaziq.tejvyw(51)) +
                               lqaziq.tejvyw(51));
            // Computed in ulong so the bit count of a large message does not overflow int.
            ulong bitLength = (ulong)message.Length * (ulong)lqaziq.tejvyw(51);
            byte[] padded = new byte[(int)paddedLength];
            for (int i = lqaziq.tejvyw(1); i < message.Length; i += lqaziq.tejvyw(0))
            {
                padded[i] = message[i];
            }

            // The ref local ORs the marker into the first byte after the message. That byte is
            // zero because new arrays start zeroed.
            ref byte reference = ref padded[message.Length];
            reference = (byte)(reference | lqaziq.tejvyw(182));
            for (int i = lqaziq.tejvyw(51); i > lqaziq.tejvyw(1); i -= lqaziq.tejvyw(0))
            {
                padded[(long)(ulong)paddedLength - i] =
                    (byte)((long)(bitLength >> ((lqaziq.tejvyw(51) - i) * lqaziq.tejvyw(51) & lqaziq.tejvyw(137))) &
                           lqaziq.tejvyw(327));
            }

            return padded;
        }
    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Copies every value of another lqayvv at construction, but replaces tyshrf with
    /// lqazip.tejvyt(125096) and keeps the old name in OriginalProductName. Later changes to the
    /// source product are not seen, and tyshre stays the timestamp that was read once.
    /// </summary>
    internal class RebrandedProductInfo : lqayvv
    {
        private readonly System.Reflection.Assembly assembly;

        private readonly DateTime timestamp;

        private readonly string productName;

        private readonly string originalProductName;

        private readonly string purchaseLink;

        private readonly string detail1;

        private readonly string detail2;

        private readonly string detail3;

        private readonly string supportLink;

        private readonly string detail4;

        public System.Reflection.Assembly tyshrd => assembly;

        public DateTime tyshre => timestamp;

        public string tyshrf => productName;

        public string OriginalProductName => originalProductName;

        public string tyshrg => purchaseLink;

        public string tyshri => detail1;

        public string tyshrj => detail2;

        public string tyshrk => detail3;

        public string tyshrh => supportLink;

        public string tyshrl => detail4;

        public RebrandedProductInfo(lqayvv product)
        {
            assembly = product.tyshrd;
            timestamp = product.tyshre;
            productName = lqazip.tejvyt(125096);
            originalProductName = product.tyshrf;
            purchaseLink = product.tyshrg;
            detail1 = product.tyshri;
            detail2 = product.tyshrj;
            detail3 = product.tyshrk;
            supportLink = product.tyshrh;
            detail4 = product.tyshrl;
        }
    }
}
namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Only the name comes from the constructor; the links and details start from field
    /// initializers. Five values can be replaced through setters, while tyshrh and tyshrl are
    /// read-only.
    /// </summary>
    internal class ProductInfo : lqayvv
    {
        public System.Reflection.Assembly tyshrd => typeof(ProductInfo).Assembly;

        /// <summary>
        /// Evaluated on every read, so two reads can differ, unlike RebrandedProductInfo, which
        /// fixes the value at construction.
        /// </summary>
        public DateTime tyshre => DateTime.UtcNow;

        public string tyshrf
        {
            get => productName;
            set => productName = value;
        }

        public string tyshrg
        {
            get => purchaseLink;
            set => purchaseLink = value;
        }

        public string tyshri
        {
            get => detail1;
            set => detail1 = value;
        }

        public string tyshrj
        {
            get => detail2;
            set => detail2 = value;
        }

        public string tyshrk
        {
            get => detail3;
            set => detail3 = value;
        }

        public string tyshrh => supportLink;

        public string tyshrl => detail4;

        private string productName;

        private string purchaseLink = lqazip.tejvyt(125131);

        private string detail1 = lqazip.tejvyt(125124);

        private string detail2 = lqazip.tejvyt(125171);

        private string detail3 = lqazip.tejvyt(126761);

        private readonly string supportLink = lqazip.tejvyt(126756);

        private readonly string detail4 = lqazip.tejvyt(126814);

        /// <summary>
        /// Field initializers run before this body, so only the name needs to be set here.
        /// </summary>
        public ProductInfo(string name)
        {
            tyshrf = name;
        }
    }
}
