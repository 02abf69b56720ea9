namespace Iron.Pdf.Extensions;

/// <summary>
/// Provides methods to generate hash values from input strings and seed values.
/// </summary>
internal static class LicenseKeyHash
{
    // Create Sub 8 hash of input string 1/2 seed
    public static string HashWithSeed(string text, int[] seed)
    {
        // Local hash seed value
        ulong hash = (ulong)gkjycn.pqleph(0);
        for (int index = gkjycn.pqlepg(1); index < text.Length; index += gkjycn.pqlepg(0))
        {
            // Each character is added and then multiplied in. Overflow wraps silently because
            // ulong arithmetic is unchecked by default.
            hash += text[index];
            hash *= (ulong)gkjycn.pqleph(1);
        }

        // XOR with trial seed value
        hash ^= (ulong)seed[gkjycn.pqlepg(0)];

        // Return base32 representation of hash
        return (Base32.Encode(BitConverter.GetBytes(hash)) + gkjycm.pqlepd(140815)).Substring(gkjycn.pqlepg(1), gkjycn.pqlepg(8));
    }

    // Create Sub 8 hash of input string 2/2 seed
    public static string HashReversed(string text)
    {
        // Local hash seed value
        ulong hash = (ulong)gkjycn.pqleph(2);
        for (int index = gkjycn.pqlepg(1); index < text.Length; index += gkjycn.pqlepg(0))
        {
            // Reads the text from its last character backward.
            hash += text[text.Length - gkjycn.pqlepg(0) - index];
            hash *= (ulong)gkjycn.pqleph(3);
        }

        // Return base32 representation of hash
        return (Base32.Encode(BitConverter.GetBytes(hash)) + gkjycm.pqlepd(140852)).Substring(gkjycn.pqlepg(1), gkjycn.pqlepg(8));
    }

    // Create Sub 8 hash of seed.
    public static string HashText(string text)
    {
        // Local hash seed value
        ulong hash = (ulong)gkjycn.pqleph(4);
        for (int index = gkjycn.pqlepg(1); index < text.Length; index += gkjycn.pqlepg(0))
        {
            hash += text[index];
            hash *= (ulong)gkjycn.pqleph(5);
        }

        // Formats the hash as a string and pads it before cutting out a fixed-length slice.
        return (hash.ToString(gkjycm.pqlepd(140999)) + gkjycm.pqlepd(141042)).Substring(gkjycn.pqlepg(1), gkjycn.pqlepg(51));
    }

    // Create TrialDate value
    public static string HashTrialDate(string text, int[] seed)
    {
        // Calc TrialDate value
        ulong hash = (ulong)gkjycn.pqleph(6) + (ulong)seed[gkjycn.pqlepg(5)];
        for (int index = gkjycn.pqlepg(1); index < text.Length; index += gkjycn.pqlepg(0))
        {
            hash += text[index];
            hash *= (ulong)gkjycn.pqleph(7);
        }

        return (hash.ToString(gkjycm.pqlepd(141039)) + gkjycm.pqlepd(140957)).Substring(gkjycn.pqlepg(1), gkjycn.pqlepg(20));
    }

    // Create Sub 8 Full Seed validation (nested)
    public static string HashFullSeed(string text, int[] seed)
    {
        ulong hash = (ulong)gkjycn.pqleph(8);
        for (int index = gkjycn.pqlepg(1); index < text.Length; index += gkjycn.pqlepg(0))
        {
            // The seed element is added at every step, not just once at the start.
            hash += (ulong)seed[gkjycn.pqlepg(1)];
            hash += text[index];
            hash *= (ulong)gkjycn.pqleph(9);
        }

        return (Base32.Encode(BitConverter.GetBytes(hash)) + gkjycm.pqlepd(140948)).Substring(gkjycn.pqlepg(1), gkjycn.pqlepg(8));
    }

    // Create Sub 8 Half Seed validation
    public static string HashHalfSeed(string text, int[] seed)
    {
        // Local hash seed value fixed
        ulong hash = (ulong)gkjycn.pqleph(6) + (ulong)seed[gkjycn.pqlepg(5)] - (ulong)seed[gkjycn.pqlepg(1)];
        for (int index = gkjycn.pqlepg(1); index < text.Length; index += gkjycn.pqlepg(0))
        {
            hash += text[index];
            hash *= (ulong)gkjycn.pqleph(10);
        }

        // Return base32 representation of hash
        return (Base32.Encode(BitConverter.GetBytes(hash)) + gkjycm.pqlepd(140981)).Substring(gkjycn.pqlepg(1), gkjycn.pqlepg(8));
    }

    // Create Sub Half Seed checksum
    public static int HalfSeedChecksum(string text, int[] seed)
    {
        // Local hash seed value fixed
        ulong hash = (ulong)gkjycn.pqleph(11);
        for (int index = gkjycn.pqlepg(1); index < text.Length; index += gkjycn.pqlepg(0))
        {
            // The loop changes its own index, so some characters are skipped. A zero in that seed
            // element throws DivideByZeroException.
            index += index % seed[gkjycn.pqlepg(0)] == gkjycn.pqlepg(1) ? 1 : 0;
            hash += text[text.Length - gkjycn.pqlepg(0) - index];
            hash *= (ulong)gkjycn.pqleph(12);
        }

        // The cast keeps only the low 32 bits. Math.Abs throws OverflowException on int.MinValue.
        return Math.Abs((int)hash);
    }
}
