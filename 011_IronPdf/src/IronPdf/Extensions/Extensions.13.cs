using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A collection of extension methods that are used throughout the library maintained in a single place to reduce code
    ///     duplication.
    /// </summary>
    internal static class extensions
    {
        /// <summary>
        ///     Removes the little endian prefix (0xFEFF) from a <see cref="string" />
        /// </summary>
        /// <param name="original"> The original string </param>
        /// <returns> A <see cref="string" /> without the little endian prefix </returns>
        internal static string RemoveLittleEndian(string original)
        {
            if (original.StartsWith(strings.FEFFendian))
            {
                var buffer = new StringBuilder();
                for (var index = 2; index < original.Length; index += 2)
                {
                    var firstHalf = (byte) original[index];
                    byte secondHalf = 0;
                    if (index + 1 < original.Length)
                        secondHalf = (byte) original[index + 1];
                    var character = Encoding.BigEndianUnicode.GetString(new[] {firstHalf, secondHalf});
                    buffer.Append(character);
                }

                return buffer.ToString();
            }

            return original;
        }

        internal static bool IsLittleEndian(string original)
        {
            var charArray = Encoding.BigEndianUnicode.GetBytes(original);


            foreach (var item in charArray)
                if (item > 0)
                    return true;


            return false;
        }

        internal static string BigEndianize(string original)
        {
            var buffer = "";
            var charArray = Encoding.BigEndianUnicode.GetBytes(original);
            for (var i = 0; i < charArray.Length; i += 2)
            {
                var c1 = (char) charArray[i];
                buffer += c1;
                if (i + 1 < charArray.Length)
                {
                    var c2 = (char) charArray[i + 1];
                    buffer += c2;
                }
            }

            return buffer;
        }
    }
}
