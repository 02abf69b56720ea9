/*
 * Converts bytes to text over a fixed alphabet and back, and derives identity strings for the
 * device and for the calling assembly. vmgejy sets its alphabet, index map, mask and
 * bits-per-character once, in the static constructor. uosvsb packs bytes into characters, and
 * uosvsa reverses this after removing separators and upper-casing. vmgejz builds a device id from
 * the machine name, OS version and user name. It also hashes the name of a calling assembly
 * through vmgekd and formats the result as a GUID string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using DeviceId;

namespace Iron.Pdf.Extensions
{
    // Custom alphabet encoder.
    internal static class vmgejy
    {
        private static readonly char[] alphabet;
        private static readonly int mask;
        private static readonly int bitsPerChar;
        private static readonly Dictionary<char, int> charIndex;

        /// <summary>
        /// This runs once before first use. Encoding and decoding both depend on the alphabet, mask
        /// and bit width set here, and charIndex is the reverse lookup from character to position
        /// that uosvsa uses.
        /// </summary>
        static vmgejy()
        {
            charIndex = new Dictionary<char, int>();
            alphabet = vmgelx.dkqlkl(182103).ToCharArray();
            mask = alphabet.Length - vmgely.dkqlko(0);
            // The trailing-zero count of the alphabet length is the number of bits one character
            // carries when that length is a power of two; mask is one less than the length.
            bitsPerChar = TrailingZeroCount(alphabet.Length);
            for (int i = vmgely.dkqlko(1); i < alphabet.Length; i += vmgely.dkqlko(0))
                charIndex[alphabet[i]] = i;
        }

        /// <summary>
        /// Narrows down where the lowest set bit lies. Each step shifts left by a smaller amount
        /// and, if any bits survive the shift, subtracts that amount from the running count; the
        /// last line corrects for the final bit.
        /// </summary>
        private static int TrailingZeroCount(int value)
        {
            if (value == 0) return vmgely.dkqlko(35);
            int shifted;
            int count = vmgely.dkqlko(103);
            shifted = value << vmgely.dkqlko(37);
            if (shifted != 0)
            {
                count -= vmgely.dkqlko(37);
                value = shifted;
            }
            shifted = value << vmgely.dkqlko(19);
            if (shifted != 0)
            {
                count -= vmgely.dkqlko(19);
                value = shifted;
            }
            shifted = value << vmgely.dkqlko(8);
            if (shifted != 0)
            {
                count -= vmgely.dkqlko(8);
                value = shifted;
            }
            shifted = value << vmgely.dkqlko(5);
            if (shifted != 0)
            {
                count -= vmgely.dkqlko(5);
                value = shifted;
            }
            return count - (int)((uint)(value << vmgely.dkqlko(0)) >> vmgely.dkqlko(103));
        }

        public static byte[] uosvsa(string value)
        {
            // Input is normalized first. A fixed substring is removed, a regex strips further
            // characters, and letters are upper-cased, so case and those characters do not affect
            // decoding.
            value = value.Trim().Replace(vmgelx.dkqlkl(182038), "");
            value = System.Text.RegularExpressions.Regex.Replace(value, vmgelx.dkqlkl(182057), "");
            value = value.ToUpper();
            // If normalization leaves nothing, a new array is returned without entering the decode
            // loop.
            if (value.Length == 0) return new byte[vmgely.dkqlko(1)];
            int input_byte_count = value.Length;
            // Integer division floors the output length, so trailing bits that do not fill a whole
            // byte are dropped.
            int output_byte_count = input_byte_count * bitsPerChar / vmgely.dkqlko(19);
            byte[] output = new byte[output_byte_count];
            int input_buffer_value = vmgely.dkqlko(1);
            int output_offset = vmgely.dkqlko(1);
            int input_buffer_bits_available = vmgely.dkqlko(1);
            char[] value_chars = value.ToCharArray();
            for (int i = vmgely.dkqlko(1); i < value_chars.Length; i += vmgely.dkqlko(0))
            {
                char c = value_chars[i];
                if (!charIndex.ContainsKey(c))
                    throw new xlknsp(string.Concat(vmgelx.dkqlkl(182077), c.ToString()));
                // Shifts the accumulator to make room for this character's bits and ORs in its
                // index. Once enough bits are buffered, the top byte is written out and its bits
                // are taken off the count.
                input_buffer_value <<= bitsPerChar & vmgely.dkqlko(103);
                input_buffer_value |= charIndex[c] & mask;
                input_buffer_bits_available += bitsPerChar;
                if (input_buffer_bits_available >= vmgely.dkqlko(19))
                {
                    output[output_offset] = (byte)(input_buffer_value >> ((input_buffer_bits_available - vmgely.dkqlko(19)) & vmgely.dkqlko(103)));
                    output_offset += vmgely.dkqlko(0);
                    input_buffer_bits_available -= vmgely.dkqlko(19);
                }
            }
            return output;
        }

        public static string uosvsb(byte[] value, bool padding = false)
        {
            if (value.Length == 0) return "";
            // Inputs at or above a fixed length are rejected before any work is done.
            if (value.Length >= vmgely.dkqlko(1276)) throw new ArgumentOutOfRangeException(vmgelx.dkqlkl(181963));
            // Pre-sizes the builder from the input length and bitsPerChar so that appending rarely
            // needs to grow it.
            int capacity = (value.Length * vmgely.dkqlko(19) + bitsPerChar - vmgely.dkqlko(0)) / bitsPerChar;
            StringBuilder output = new StringBuilder(capacity);
            int buffer = value[vmgely.dkqlko(1)];
            int next_index = vmgely.dkqlko(0);
            int bitsRemaining = vmgely.dkqlko(19);
            // Runs until every byte has been consumed and the buffer is drained. When fewer bits
            // remain than a character needs, it pulls in the next byte; after the last byte it
            // shifts in zero bits so the final character is complete.
            while (bitsRemaining > vmgely.dkqlko(1) || next_index < value.Length)
            {
                if (bitsRemaining < bitsPerChar)
                {
                    if (next_index < value.Length)
                    {
                        buffer <<= vmgely.dkqlko(19);
                        buffer |= value[next_index] & vmgely.dkqlko(33);
                        next_index += vmgely.dkqlko(0);
                        bitsRemaining += vmgely.dkqlko(19);
                    }
                    else
                    {
                        var pad = bitsPerChar - bitsRemaining;
                        buffer <<= pad & vmgely.dkqlko(103);
                        bitsRemaining += pad;
                    }
                }

                int val = mask & (buffer >> ((bitsRemaining - bitsPerChar) & vmgely.dkqlko(103)));
                bitsRemaining -= bitsPerChar;
                output.Append(alphabet[val]);
            }

            // When padding is requested, a fixed character is appended until the output length
            // reaches a multiple of a fixed block size.
            if (padding)
            {
                var requiredCharacters = vmgely.dkqlko(19) - output.Length % vmgely.dkqlko(19);
                if (requiredCharacters > vmgely.dkqlko(1))
                    output.Append(new string((char)vmgely.dkqlko(123), requiredCharacters == vmgely.dkqlko(19) ? vmgely.dkqlko(1) : requiredCharacters));
            }
            return output.ToString();
        }

        public class xlknsp : Exception
        {
            internal xlknsp(string message) : base(message)
            {
            }
        }
    }

    // Device and assembly identity helpers.
    internal static class vmgejz
    {
        /// <summary>
        /// Returns a unique Id for a running device
        /// <para>Returns empty string on failure</para>
        /// </summary>
        public static string visaey()
        {
            // The id is built from the machine name, OS version and user name, so it changes if
            // any of these change.
            try
            {
                return new DeviceId.fop()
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

        public static string visaez()
        {
            var id = new vmgele();
            return id.ToString();
        }

        public static string visafa()
        {
            // Returns an empty string when no qualifying assembly is found or its name is null;
            // the null-conditional covers the missing-assembly case.
            var asm = FindCallingAssembly();
            var name = asm?.GetName();
            if (name != null) return GuidFromName(name.Name);
            return "";
        }

        /// <summary>
        /// The digest bytes become the GUID directly, so the same assembly name always gives the
        /// same GUID. A fixed suffix is added to the formatted result when the name contains a
        /// fixed substring.
        /// </summary>
        private static string GuidFromName(string data)
        {
            var hasher = new vmgekd();
            byte[] hash = hasher.uvhpxz(Encoding.UTF8.GetBytes(data));
            var guid = new Guid(hash);
            return string.Format(vmgelx.dkqlkl(171961), guid, data.Contains(vmgelx.dkqlkl(171870)) ? vmgelx.dkqlkl(171894) : "");
        }

        private static Assembly FindCallingAssembly()
        {
            // Walks the stack frames upward and returns the first declaring type's assembly that
            // is not vmgekg's assembly and whose full name does not start with a fixed prefix.
            // Frames with no declaring type are skipped.
            var trace = new StackTrace();
            for (int i = vmgely.dkqlko(1); i < trace.FrameCount; i += vmgely.dkqlko(0))
            {
                StackFrame frame = trace.GetFrame(i);
                MethodBase method = frame.GetMethod();
                Type type = method.DeclaringType;
                if (type != null && type.Assembly != typeof(vmgekg).Assembly && !type.Assembly.FullName.StartsWith(vmgelx.dkqlkl(171779)))
                    return type.Assembly;
            }
            return null;
        }
    }
}
