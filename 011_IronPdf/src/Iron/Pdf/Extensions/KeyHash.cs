/*
 * Derives short hash strings and one integer from text by folding each character into a 64-bit
 * value with add-then-multiply steps, each method using its own seed and multiplier from
 * muqfgv.ijbjdt. The string results come from the hash's eight bytes, rendered through
 * LicenseKeyEncoding.Encode or as digits through ulong.ToString, then given a literal suffix and
 * cut to a fixed-length substring. Salted variants mix salt elements into the seed, the running
 * sum or the final value. ComputeChecksum produces and verifies the stored checksums of the
 * telemetry and trial-status records, so its output must stay stable for saved data.
 */
namespace Iron.Pdf.Extensions;

using System;

using System.Linq;

using System.Text;

/// <summary>
/// Hashing-truncate-with-salt system
/// </summary>
internal static class KeyHash
{
    public static string ComputeSaltedHash(string text, int[] salt)
    {
        // Arithmetic on ulong wraps silently in the default unchecked context, so long inputs
        // never overflow, and the result depends on every character and its position.
        ulong hash = (ulong)muqfgv.ijbjdt(0);

        for (int i = muqfgv.ijbjds(1); i < text.Length; i += muqfgv.ijbjds(0))
        {
            hash += text[i];
            hash *= (ulong)muqfgv.ijbjdt(1);
        }
        // The salt affects the output only here, through an XOR with one element; a salt array too
        // short for that index throws IndexOutOfRangeException. The appended literal lengthens the
        // string before Substring, which throws if the requested range runs past the end.
        string line = LicenseKeyEncoding.Encode(BitConverter.GetBytes(hash ^ (ulong)salt[muqfgv.ijbjds(0)]), muqfgv.ijbjds(1) != 0)+muqfgu.ijbjdp(136904);
        string c = line.Substring(muqfgv.ijbjds(1), muqfgv.ijbjds(9));
        return c;
    }

    public static string ComputeChecksum(string text)
    {
        ulong hash = (ulong)muqfgv.ijbjdt(2);

        for (int i = muqfgv.ijbjds(1); i < text.Length; i += muqfgv.ijbjds(0))
        {
            // Characters are read in mirrored order from the end of the text, so this checksum
            // differs from a forward hash of the same text.
            hash += text[text.Length - muqfgv.ijbjds(0) - i];
            hash *= (ulong)muqfgv.ijbjdt(3);
        }
        string line = LicenseKeyEncoding.Encode(BitConverter.GetBytes(hash), muqfgv.ijbjds(1) != 0)+muqfgu.ijbjdp(136899);
        string c = line.Substring(muqfgv.ijbjds(1), muqfgv.ijbjds(9));
        return c;
    }

    public static string ComputeNumericHash(string text)
    {
        ulong hash = (ulong)muqfgv.ijbjdt(4);

        for (int i = muqfgv.ijbjds(1); i < text.Length; i += muqfgv.ijbjds(0))
        {
            hash += text[i];
            hash *= (ulong)muqfgv.ijbjdt(5);
        }
        string line = string.Concat(hash.ToString(muqfgu.ijbjdp(136923)), muqfgu.ijbjdp(136921));
        string c = line.Substring(muqfgv.ijbjds(1), muqfgv.ijbjds(29));
        return c;
    }

    public static string ComputeSaltedNumericHash(string text, int[] salt)
    {
        ulong hash = (ulong)muqfgv.ijbjdt(6) + (ulong)salt[muqfgv.ijbjds(5)];

        for (int i = muqfgv.ijbjds(1); i < text.Length; i += muqfgv.ijbjds(0))
        {
            hash += text[i];
            hash *= (ulong)muqfgv.ijbjdt(7);
        }
        string line = string.Concat(hash.ToString(muqfgu.ijbjdp(136916)), muqfgu.ijbjdp(136938));
        string c = line.Substring(muqfgv.ijbjds(1), muqfgv.ijbjds(57));
        return c;
    }

    public static string ComputeRepeatedSaltHash(string text, int[] salt)
    {
        ulong hash = (ulong)muqfgv.ijbjdt(8);

        for (int i = muqfgv.ijbjds(1); i < text.Length; i += muqfgv.ijbjds(0))
        {
            // The salt element is added once per character, so its contribution grows with the
            // text length.
            hash += (ulong)salt[muqfgv.ijbjds(1)];
            hash += text[i];
            hash *= (ulong)muqfgv.ijbjdt(9);
        }
        string line = string.Concat(LicenseKeyEncoding.Encode(BitConverter.GetBytes(hash), muqfgv.ijbjds(1) != 0), muqfgu.ijbjdp(136931));
        string c = line.Substring(muqfgv.ijbjds(1), muqfgv.ijbjds(9));
        return c;
    }

    public static string ComputeOffsetHash(string text, int[] salt)
    {
        ulong hash = (ulong)muqfgv.ijbjdt(6) + (ulong)salt[muqfgv.ijbjds(5)] - (ulong)salt[muqfgv.ijbjds(1)];

        for (int i = muqfgv.ijbjds(1); i < text.Length; i += muqfgv.ijbjds(0))
        {
            hash += text[i];
            hash *= (ulong)muqfgv.ijbjdt(10);
        }
        string line = string.Concat(LicenseKeyEncoding.Encode(BitConverter.GetBytes(hash), muqfgv.ijbjds(1) != 0), muqfgu.ijbjdp(136955));
        string c = line.Substring(muqfgv.ijbjds(1), muqfgv.ijbjds(9));
        return c;
    }

    public static int ComputeIndexHash(string text, int[] salt)
    {
        ulong hash = (ulong)muqfgv.ijbjdt(11);

        for (int i = muqfgv.ijbjds(1); i < text.Length; i += muqfgv.ijbjds(0))
        {
            // The loop variable can be advanced inside the body, so some characters are skipped
            // depending on the index modulo a salt element; a zero salt element here throws
            // DivideByZeroException.
            i += (i % salt[muqfgv.ijbjds(0)]) == muqfgv.ijbjds(1) ? 1 : 0;
            hash += text[text.Length - muqfgv.ijbjds(0) - i];
            hash *= (ulong)muqfgv.ijbjdt(12);
        }
        // Only the low 32 bits of the hash survive the cast to int before the sign is removed.
        return (int)(Math.Abs((int)hash));
    }
}
