using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Writes an unsigned number using the characters of a given alphabet as digits.
    /// </summary>
    internal static class UnsignedEncoder
    {
        /// <summary>
        /// Converts the given 32-bit integer to its representation in the given alphabet.
        /// </summary>
        /// <param name="unsign">Input int variable to be encoded.</param>
        /// <param name="characters">The alphabet whose characters serve as digits.</param>
        /// <returns>A string containing the representation of the given 32-bit integer.</returns>
        public static string Encode(int unsign, string characters)
        {
            // A negative int is sign-extended by the cast, so -1 becomes 18446744073709551615 and
            // is written as that large value.
            return Encode((ulong)unsign, characters);
        }

        /// <summary>
        /// Converts the given 64-bit unsigned integer to its representation in the given alphabet.
        /// </summary>
        /// <param name="unsign">Input unsigned 64-bit variable to be encoded.</param>
        /// <param name="characters">The alphabet whose characters serve as digits.</param>
        /// <returns>A string containing the representation of the given 64-bit unsigned integer.</returns>
        public static string Encode(ulong unsign, string characters)
        {
            // The alphabet length is the base; each character's position is its digit value, so
            // "01" gives binary.
            ulong numberOfChars = (ulong)characters.Length;
            StringBuilder sb = new StringBuilder();
            // The do-while writes at least one digit, so zero yields the alphabet's first
            // character rather than an empty string.
            do
            {
                ulong index = unsign % numberOfChars;
                char elucidated = characters[(int)index];
                // Digits come out least significant first, so each is inserted at the front.
                sb.Insert(0, elucidated);
                unsign = (unsign - index) / numberOfChars;
            } while (unsign > 0);
            return sb.ToString();
        }
    }
}
