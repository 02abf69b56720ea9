/*
 * Converts between byte arrays and strings in which each byte is written as two characters made by
 * EncodeChar and read back through DecodeChar. ekrhmr wraps rvhvbq so that bad input gives false
 * rather than an exception. rvhvbs and IsValidChar accept the same three character ranges that
 * DecodeChar decodes. No instance fields are used, so the instance methods behave the same on any
 * object.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed  class vswkxs : vswlct
    {
        /// <summary> 
        /// Returns true if the given encoded string
        /// is valid and outputs the decoded value. 
        /// </summary> 
        /// <param name="str">Encoded string.</param> 
        /// <param name="res">Decoded bytes.</param> 
        public static bool ekrhmr(string str, out byte[] res)
        {
            bool returnVal = false;
            res = null;
            // Any exception from decoding is swallowed, including a null string or a character
            // outside the accepted ranges; res then stays null and false is returned.
            try
            {
                var decoder = new vswkxs();
                res = decoder.rvhvbq(str);
                returnVal = true;
                return returnVal;
            }
            catch (Exception) { }
            return false;
        }

        /// <summary> 
        /// Returns the decoded bytes of the passed string.
        /// </summary> 
        /// <param name="str">Encoded string.</param> 
        public byte[] rvhvbq(string str)
        {
            if (str == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 59287), vswqqf.ymnhmm(442)));
            }

            // The output holds one byte per fixed-size chunk of input, with the length rounded
            // before dividing.
            var num = (str.Length + vswqqf.ymnhmm(1)) / vswqqf.ymnhmm(6);
            byte[] array = new byte[num];
            // Left padding with a fixed character fills the string to a whole number of chunks, so
            // the reads at num3 and num3 + 1 stay inside it.
            str = str.PadLeft(num * vswqqf.ymnhmm(6), (char)vswqqf.ymnhmm(98));
            for (int num3 = vswqqf.ymnhmm(0); num3 < str.Length; num3 += vswqqf.ymnhmm(6))
            {
                int num4 = DecodeChar(str[num3]);
                int num5 = DecodeChar(str[num3 + vswqqf.ymnhmm(1)]);
                // The first character's value is shifted left and ORed with the second's, so only
                // the first two characters of each chunk are read.
                array[num3 / vswqqf.ymnhmm(6)] = (byte)((num4 << vswqqf.ymnhmm(2)) | num5);
            }

            return array;
        }

        /// <summary> 
        /// Returns the encoded string value of passed byte array. 
        /// </summary> 
        public string rvhvbr(byte[] result)
        {
            if (result == null)
            {
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("", 58597), vswqqf.ymnhmm(443)));
            }

            // Capacity is reserved up front from the byte count.
            StringBuilder stringBuilder = new StringBuilder(result.Length * vswqqf.ymnhmm(6));
            for (int num3 = vswqqf.ymnhmm(0); num3 < result.Length; num3 += vswqqf.ymnhmm(1))
            {
                byte b = result[num3];
                // Each byte yields two characters: the high bits after the right shift, then the
                // bits the mask keeps.
                stringBuilder.Append(EncodeChar((byte)(b >> vswqqf.ymnhmm(2))));
                stringBuilder.Append(EncodeChar((byte)(b & vswqqf.ymnhmm(44))));
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Determines if a character is valid for the encoding.
        /// </summary>
        /// <param name="ch">Character to check.</param>
        public bool rvhvbs(char ch)
        {
            return IsValidChar(ch);
        }


        private static int DecodeChar(char c)
        {
            int code = c;
            // Three disjoint code ranges are tested in order, each with its own offset subtracted.
            if (code < vswqqf.ymnhmm(117) && code > vswqqf.ymnhmm(60))
            {
                return code - vswqqf.ymnhmm(105);
            }

            if (code < vswqqf.ymnhmm(63) && code > vswqqf.ymnhmm(45))
            {
                return code - vswqqf.ymnhmm(98);
            }

            if (code < vswqqf.ymnhmm(146) && code > vswqqf.ymnhmm(140))
            {
                return code - vswqqf.ymnhmm(132);
            }

            // A character outside every range throws, which ekrhmr turns into false.
            throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("", 62677), vswqqf.ymnhmm(444)));
        }

        private static char EncodeChar(byte b)
        {
            // A threshold picks which of two offsets maps the value to a character.
            return (char)(b < vswqqf.ymnhmm(17) ? b + vswqqf.ymnhmm(98) : b + vswqqf.ymnhmm(105));
        }

        /// <summary>
        /// Returns true if character is valid 
        /// </summary> 
        /// <param name="ch">Character to check.</param> 
        private static bool IsValidChar(char ch)
        {
            // These ranges match DecodeChar's exactly, so a true result means DecodeChar accepts
            // the character.
            if (ch < vswqqf.ymnhmm(117) && ch > vswqqf.ymnhmm(60))
            {
                return true;
            }

            if (ch < vswqqf.ymnhmm(63) && ch > vswqqf.ymnhmm(45))
            {
                return true;
            }

            if (ch < vswqqf.ymnhmm(146) && ch > vswqqf.ymnhmm(140))
            {
                return true;
            }

            return false;
        }
    }
}
