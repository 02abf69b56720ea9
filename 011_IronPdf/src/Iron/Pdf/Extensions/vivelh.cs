/*
 * Derives short fingerprints from a string using several multiply-and-add hashes over a ulong.
 * Each hash has its own seed and multiplier, and some mix in entries of the int array argument.
 * Arithmetic wraps modulo 2^64 in the default unchecked context. Most results are rendered as text
 * through vivele.fweimo or a numeric format, extended with a constant and cut to a fixed length;
 * pesmyt returns an int instead.
 */
namespace Iron.Pdf.Extensions;

internal static class vivelh
{
    public static string pesmyn(string mndyvo, int[] mndyvp)
    {
        // Seed value. Each character is added and then the sum multiplied, so the order of
        // characters changes the result.
        ulong hash = (ulong)viveoj.abscdi(0);
        for (int i = viveoj.abscdh(1); i < mndyvo.Length; i += viveoj.abscdh(0))
        {
            hash += mndyvo[i];
            hash *= (ulong)viveoj.abscdi(1);
        }

        // The hash is XORed with one array entry, and its eight bytes are encoded by
        // vivele.fweimo. A constant is appended before a fixed-length slice is taken; the array
        // must hold that entry or IndexOutOfRangeException is thrown.
        return string.Concat(vivele.fweimo(System.BitConverter.GetBytes(hash ^ (ulong)mndyvp[viveoj.abscdh(0)]), viveoj.abscdh(1) != 0), viveoi.abscde(139070)).Substring(viveoj.abscdh(1), viveoj.abscdh(8));
    }

    public static string pesmyo(string mndyvo)
    {
        ulong hash = (ulong)viveoj.abscdi(2);
        for (int i = viveoj.abscdh(1); i < mndyvo.Length; i += viveoj.abscdh(0))
        {
            // Walks the string from its last character to its first, unlike pesmyn.
            hash += mndyvo[mndyvo.Length - viveoj.abscdh(0) - i];
            hash *= (ulong)viveoj.abscdi(3);
        }

        return string.Concat(vivele.fweimo(System.BitConverter.GetBytes(hash), viveoj.abscdh(1) != 0), viveoi.abscde(139048)).Substring(viveoj.abscdh(1), viveoj.abscdh(8));
    }

    public static string pesmyp(string mndyvo)
    {
        ulong hash = (ulong)viveoj.abscdi(4);
        for (int i = viveoj.abscdh(1); i < mndyvo.Length; i += viveoj.abscdh(0))
        {
            hash += mndyvo[i];
            hash *= (ulong)viveoj.abscdi(5);
        }

        // Formats the hash with a numeric format string instead of the encoder.
        return (hash.ToString(viveoi.abscde(139099)) + viveoi.abscde(139101)).Substring(viveoj.abscdh(1), viveoj.abscdh(78));
    }

    public static string pesmyq(string mndyvo, int[] mndyvp)
    {
        // Seeded by adding one array entry, so different arrays give unrelated hashes for the same
        // text.
        ulong hash = (ulong)viveoj.abscdi(6) + (ulong)mndyvp[viveoj.abscdh(4)];
        for (int i = viveoj.abscdh(1); i < mndyvo.Length; i += viveoj.abscdh(0))
        {
            hash += mndyvo[i];
            hash *= (ulong)viveoj.abscdi(7);
        }

        return (hash.ToString(viveoi.abscde(139085)) + viveoi.abscde(139123)).Substring(viveoj.abscdh(1), viveoj.abscdh(35));
    }

    public static string pesmyr(string mndyvo, int[] mndyvp)
    {
        ulong hash = (ulong)viveoj.abscdi(8);
        for (int i = viveoj.abscdh(1); i < mndyvo.Length; i += viveoj.abscdh(0))
        {
            // One array entry is added before every character, so its effect grows with string
            // length.
            hash += (ulong)mndyvp[viveoj.abscdh(1)];
            hash += mndyvo[i];
            hash *= (ulong)viveoj.abscdi(9);
        }

        return string.Concat(vivele.fweimo(System.BitConverter.GetBytes(hash), viveoj.abscdh(1) != 0), viveoi.abscde(139130)).Substring(viveoj.abscdh(1), viveoj.abscdh(8));
    }

    public static string pesmys(string mndyvo, int[] mndyvp)
    {
        ulong hash = (ulong)viveoj.abscdi(6) + (ulong)mndyvp[viveoj.abscdh(4)] - (ulong)mndyvp[viveoj.abscdh(1)];
        for (int i = viveoj.abscdh(1); i < mndyvo.Length; i += viveoj.abscdh(0))
        {
            hash += mndyvo[i];
            hash *= (ulong)viveoj.abscdi(10);
        }

        return string.Concat(vivele.fweimo(System.BitConverter.GetBytes(hash), viveoj.abscdh(1) != 0), viveoi.abscde(139106)).Substring(viveoj.abscdh(1), viveoj.abscdh(8));
    }

    public static int pesmyt(string mndyvo, int[] mndyvp)
    {
        ulong hash = (ulong)viveoj.abscdi(11);
        for (int i = viveoj.abscdh(1); i < mndyvo.Length; i += viveoj.abscdh(0))
        {
            // The loop counter takes an extra step when its remainder by an array entry hits a
            // fixed value, so some characters are skipped. A zero entry makes % throw
            // DivideByZeroException.
            i += ((i % mndyvp[viveoj.abscdh(0)]) == viveoj.abscdh(1)) ? 1 : 0;
            hash += mndyvo[mndyvo.Length - viveoj.abscdh(0) - i];
            hash *= (ulong)viveoj.abscdi(12);
        }

        // Keeps only the low 32 bits; if they form int.MinValue, Math.Abs throws
        // OverflowException.
        return System.Math.Abs((int)hash);
    }
}
