/*
 * Converts between byte arrays and text over a fixed alphabet, packing bitsPerChar bits into each
 * character. The bit width is the trailing-zero count of the alphabet length, so the scheme relies
 * on that length being a power of two. The static constructor derives the mask, the width and the
 * reverse map before either direction runs. fweimo encodes by draining a bit buffer into
 * characters, with optional padding. fweimn reverses it and rejects any character outside the
 * alphabet with drgsvr.
 */
namespace Iron.Pdf.Extensions;

internal static class vivele
{
    private static readonly char[] alphabet;

    private static readonly int valueMask;

    private static readonly int bitsPerChar;

    /// <summary>
    /// Reverse lookup from an alphabet character to its position, read by fweimn; if a character
    /// repeated, only its last position would be kept.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<char, int> charMap;

    /// <summary>
    /// Order matters: alphabet must be loaded before the mask, width and map are derived from its
    /// length and contents.
    /// </summary>
    static vivele()
    {
        charMap = new System.Collections.Generic.Dictionary<char, int>();
        alphabet = viveoi.abscde(140662).ToCharArray();
        valueMask = alphabet.Length - viveoj.abscdh(0);
        // For an alphabet of 2^k characters, the trailing-zero count, and so the width of one
        // character in bits, is k.
        bitsPerChar = CountTrailingZeros(alphabet.Length);
        for (int i = viveoj.abscdh(1); i < alphabet.Length; i += viveoj.abscdh(0))
        {
            charMap[alphabet[i]] = i;
        }
    }

    /// <summary>
    /// Counts trailing zero bits by halving the search. Each left shift that still leaves a nonzero
    /// value shows the lowest set bit survives the shift, so the count drops by that shift and the
    /// shifted value is kept. The last step checks the single remaining bit. Zero has no set bit
    /// and returns a fixed value early.
    /// </summary>
    private static int CountTrailingZeros(int value)
    {
        if (value == 0) return viveoj.abscdh(27);
        int shifted;
        int count = viveoj.abscdh(101);
        shifted = value << viveoj.abscdh(31);
        if (shifted != 0)
        {
            count -= viveoj.abscdh(31);
            value = shifted;
        }

        shifted = value << viveoj.abscdh(35);
        if (shifted != 0)
        {
            count -= viveoj.abscdh(35);
            value = shifted;
        }

        shifted = value << viveoj.abscdh(25);
        if (shifted != 0)
        {
            count -= viveoj.abscdh(25);
            value = shifted;
        }

        shifted = value << viveoj.abscdh(5);
        if (shifted != 0)
        {
            count -= viveoj.abscdh(5);
            value = shifted;
        }

        return count - ((value << viveoj.abscdh(0)) >>> viveoj.abscdh(101));
    }

    public static byte[] fweimn(string mndyvo)
    {
        // Input is normalised before lookup: surrounding whitespace is trimmed, a separator string
        // and regex matches are removed, and letters are upper-cased.
        mndyvo = mndyvo.Trim().Replace(viveoi.abscde(140693), "");
        mndyvo = System.Text.RegularExpressions.Regex.Replace(mndyvo, viveoi.abscde(140699), "");
        mndyvo = mndyvo.ToUpper();
        // An empty string after cleaning yields a new array rather than an exception.
        if (mndyvo.Length == 0) return new byte[viveoj.abscdh(1)];
        int length = mndyvo.Length;
        // Output length is the total bit count divided by the byte width, rounded down, so
        // trailing bits that do not fill a whole byte are dropped.
        int byteCount = (length * bitsPerChar) / viveoj.abscdh(35);
        byte[] result = new byte[byteCount];
        int buffer = viveoj.abscdh(1);
        int index = viveoj.abscdh(1);
        int bitsLeft = viveoj.abscdh(1);
        char[] chars = mndyvo.ToCharArray();
        for (int i = viveoj.abscdh(1); i < chars.Length; i += viveoj.abscdh(0))
        {
            char c = chars[i];
            // Any character missing from charMap aborts decoding with drgsvr, whose message
            // includes that character.
            if (!charMap.ContainsKey(c)) throw new drgsvr(string.Concat(viveoi.abscde(140701), c.ToString()));
            // Each character shifts its bits in at the bottom of buffer. Bits pushed past the top
            // of the int are discarded, but only bits just below bitsLeft are read out, so that
            // loss never reaches emitted bytes.
            buffer <<= bitsPerChar & viveoj.abscdh(101);
            buffer |= charMap[c] & valueMask;
            bitsLeft += bitsPerChar;
            if (bitsLeft >= viveoj.abscdh(35))
            {
                // Emits the oldest complete byte, which sits just above the still-unused bits; the
                // cast keeps only those eight bits.
                result[index++] = (byte)(buffer >> (bitsLeft - viveoj.abscdh(35) & viveoj.abscdh(101)));
                bitsLeft -= viveoj.abscdh(35);
            }
        }

        return result;
    }

    public static string fweimo(byte[] mndyvo, bool mndyvp = false)
    {
        if (mndyvo.Length == 0) return "";
        // Inputs at or above a fixed byte count are refused with ArgumentOutOfRangeException
        // before any work is done.
        if (mndyvo.Length >= viveoj.abscdh(1306)) throw new System.ArgumentOutOfRangeException(viveoi.abscde(140721));
        // Capacity is the ceiling of total bits over bitsPerChar, so the builder need not grow for
        // unpadded output.
        int capacity = (mndyvo.Length * viveoj.abscdh(35) + bitsPerChar - viveoj.abscdh(0)) / bitsPerChar;
        System.Text.StringBuilder builder = new System.Text.StringBuilder(capacity);
        // The first byte is preloaded so the loop starts with a full byte of bits; next points at
        // the following byte.
        int buffer = mndyvo[viveoj.abscdh(1)];
        int next = viveoj.abscdh(0);
        int bitsLeft = viveoj.abscdh(35);
        while (bitsLeft > viveoj.abscdh(1) || next < mndyvo.Length)
        {
            // When fewer bits than one character are buffered, the next byte is shifted in. Once
            // input runs out, zero bits are shifted in to complete the last character, so a final
            // partial group is still emitted.
            if (bitsLeft < bitsPerChar)
            {
                if (next < mndyvo.Length)
                {
                    buffer <<= viveoj.abscdh(35);
                    buffer |= mndyvo[next++] & viveoj.abscdh(327);
                    bitsLeft += viveoj.abscdh(35);
                }
                else
                {
                    int missing = bitsPerChar - bitsLeft;
                    buffer <<= missing & viveoj.abscdh(101);
                    bitsLeft += missing;
                }

                continue;
            }

            // Takes the top bitsPerChar of the valid bits and masks them into an alphabet index.
            int charIndex = (buffer >> (bitsLeft - bitsPerChar & viveoj.abscdh(101))) & valueMask;
            bitsLeft -= bitsPerChar;
            builder.Append(alphabet[charIndex]);
        }

        if (mndyvp)
        {
            // Padding tops the output up with a fixed pad character toward the next multiple of a
            // fixed group length; the ternary treats an already aligned length specially.
            int padLength = viveoj.abscdh(35) - (builder.Length % viveoj.abscdh(35));
            if (padLength > viveoj.abscdh(1)) builder.Append(new string((char)viveoj.abscdh(124), (padLength == viveoj.abscdh(35)) ? viveoj.abscdh(1) : padLength));
        }

        return builder.ToString();
    }


    /// <summary>
    /// Thrown by fweimn for characters outside the alphabet; its constructor is internal, so only
    /// this assembly creates it.
    /// </summary>
    public class drgsvr : System.Exception
    {
        internal drgsvr(string mndyvo)
        : base(mndyvo)
        {
        }
    }
}
