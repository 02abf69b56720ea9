/*
 * Converts between byte arrays and text in the Alphabet built once by the static constructor,
 * which also derives the symbol width, an index mask and a reverse character map. Encode and
 * Decode both stream bits through an int buffer. Encode adds whole bytes and writes one symbol
 * each time it holds enough bits, zero-filling the last symbol. Decode adds one symbol per
 * character and writes a byte each time it holds enough bits. Decode depends on CharValues, so
 * every character it accepts must appear in Alphabet.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions;

internal static class Base32
{
    static Base32()
    {
        // The map must exist before the loop below fills it. The static constructor runs before
        // any Encode or Decode call, so both see the finished tables.
        CharValues = new();

        // Set up character map
        Alphabet = gkjycm.pqlepd(135807).ToCharArray();
        Mask = Alphabet.Length - gkjycn.pqlepg(0);
        // BitsPerChar is the number of low zero bits in the alphabet length, which equals the
        // symbol width when that length is a power of two. Mask keeps a symbol index inside the
        // alphabet.
        BitsPerChar = CountTrailingZeros(Alphabet.Length);

        // Create reverse lookup for decoding
        for (int index = gkjycn.pqlepg(1); index < Alphabet.Length; index += gkjycn.pqlepg(0))
            CharValues[Alphabet[index]] = index;
    }
    /// <summary>
    /// Counts trailing zero bits with a shift search. Each probe shifts left, and if any bits
    /// survive, the set bits lie in the low part. The count then drops by that shift amount, and
    /// the search continues on the shifted value. Zero returns a fixed value at once.
    /// </summary>
    private static int CountTrailingZeros(int value)
    {
        if (value == 0) return gkjycn.pqlepg(52);
        int shifted;
        int count = gkjycn.pqlepg(149);
        shifted = value << gkjycn.pqlepg(58);
        if (shifted != 0)
        {
            count -= gkjycn.pqlepg(58);
            value = shifted;
        }
        shifted = value << gkjycn.pqlepg(20);
        if (shifted != 0)
        {
            count -= gkjycn.pqlepg(20);
            value = shifted;
        }
        shifted = value << gkjycn.pqlepg(19);
        if (shifted != 0)
        {
            count -= gkjycn.pqlepg(19);
            value = shifted;
        }
        shifted = value << gkjycn.pqlepg(4);
        if (shifted != 0)
        {
            count -= gkjycn.pqlepg(4);
            value = shifted;
        }
        // The uint cast makes the right shift logical, so the sign bit does not spread and only
        // one bit is isolated to settle the last step of the count.
        return count - (int)((uint)(value << gkjycn.pqlepg(0)) >> gkjycn.pqlepg(149));
    }
    // Decode a base-32 string to byte array
    public static byte[] Decode(string text)
    {
        // Normalize input: trim, remove padding, convert to uppercase
        text = text.Trim().Replace(gkjycm.pqlepd(135682), "");
        // Characters outside the map throw below, so separators and padding must be stripped here
        // first. After ToUpper, only the upper-case form of a letter is looked up.
        text = Regex.Replace(text, gkjycm.pqlepd(135732), "");
        text = text.ToUpper();

        // Empty data
        if (text.Length == 0) return new byte[gkjycn.pqlepg(1)];

        // Calculate output size in bytes
        int charCount = text.Length;
        // Integer division counts only whole bytes, so leftover bits from the last character, such
        // as zero fill added by Encode, are dropped.
        int byteCount = charCount * BitsPerChar / gkjycn.pqlepg(20);
        byte[] result = new byte[byteCount];

        // These variables store the data while we're decoding
        int buffer = gkjycn.pqlepg(1);
        int outputIndex = gkjycn.pqlepg(1);
        int bitCount = gkjycn.pqlepg(1);

        char[] chars = text.ToCharArray();
        for (int index = gkjycn.pqlepg(1); index < chars.Length; index += gkjycn.pqlepg(0))
        {
            char character = chars[index];

            // An unknown character aborts the whole decode with Base32FormatException naming that
            // character, and no partial result is returned.
            if (!CharValues.ContainsKey(character))
                throw new Base32FormatException(gkjycm.pqlepd(135726) + character);

            // Older bits pushed past the top of the int are lost. This does no harm, because only
            // the newest bitCount bits are ever read.
            buffer = buffer << (BitsPerChar & gkjycn.pqlepg(149));
            buffer = buffer | (CharValues[character] & Mask);
            bitCount += BitsPerChar; // Add size of character to count
            if (bitCount >= gkjycn.pqlepg(20))
            {
                // The oldest held bits are shifted down and the byte cast keeps just those.
                // Lowering bitCount leaves the remaining bits to wait for the next character.
                result[outputIndex++] = (byte)(buffer >> (bitCount - gkjycn.pqlepg(20) & gkjycn.pqlepg(149)));
                bitCount -= gkjycn.pqlepg(20);
            }
        }
        return result;
    }
    /// <summary>
    /// Empty input gives an empty string, and inputs at or above the length limit throw
    /// ArgumentOutOfRangeException before any work is done.
    /// </summary>
    public static string Encode(byte[] data, bool padOutput = false)
    {
        if (data.Length == 0) return string.Empty;
        if (data.Length >= gkjycn.pqlepg(1317))
            throw new ArgumentOutOfRangeException(gkjycm.pqlepd(135878));

        // Calc length of return string in Characters (it's: bits / char size)
        int charCount = (data.Length * gkjycn.pqlepg(20) + BitsPerChar - gkjycn.pqlepg(0)) / BitsPerChar;

        // string builder is pre-allocated with capacity though it is still growable.
        StringBuilder builder = new StringBuilder(charCount);

        // These variables store the data while we're encoding
        int buffer = data[gkjycn.pqlepg(1)];
        int inputIndex = gkjycn.pqlepg(0);
        int bitCount = gkjycn.pqlepg(20);

        // Each pass writes one symbol, and the loop continues while bits remain buffered or input
        // bytes remain unread.
        while (bitCount > gkjycn.pqlepg(1) || inputIndex < data.Length)
        {
            if (bitCount < BitsPerChar)
            {
                if (inputIndex < data.Length)
                {
                    buffer <<= gkjycn.pqlepg(20);
                    buffer |= data[inputIndex++] & gkjycn.pqlepg(56);
                    bitCount += gkjycn.pqlepg(20);
                }
                else
                {
                    // With the input used up, the held bits are shifted up and zero-filled so the
                    // final symbol has full width. This happens only at the end.
                    int missingBits = BitsPerChar - bitCount;
                    buffer <<= missingBits & gkjycn.pqlepg(149);
                    bitCount += missingBits;
                }
            }

            // Reads the BitsPerChar bits just below the top of the held bits through Mask.
            // Lowering bitCount then marks those bits as used.
            int charIndex = Mask & (buffer >> (bitCount - BitsPerChar & gkjycn.pqlepg(149)));
            bitCount -= BitsPerChar;

            builder.Append(Alphabet[charIndex]);
        }

        if (padOutput)
        {
            // Calculate remainder after dividing by char byte size (must be multiple of 8).
            int padding = gkjycn.pqlepg(20) - builder.Length % gkjycn.pqlepg(20);
            // The padding count is the distance to the next multiple of the block length. A
            // full-block distance is replaced by the fixed count in the ternary.
            if (padding > gkjycn.pqlepg(1)) builder.Append(new string((char)gkjycn.pqlepg(160), padding == gkjycn.pqlepg(20) ? gkjycn.pqlepg(1) : padding));
        }

        return builder.ToString();
    }

    private const string Separator = "-";
    private static readonly char[] Alphabet;
    private static readonly int Mask;
    private static readonly int BitsPerChar;

    // Lookup for converting characters into their 5bit equivalent.
    private static readonly Dictionary<char, int> CharValues;
    /// <summary>
    /// Thrown by Decode for unmapped characters. Its constructor is internal, so only this assembly
    /// can create it.
    /// </summary>
    public class Base32FormatException : Exception
    {
        internal Base32FormatException(string message) : base(message)
        {
        }
    }
}
