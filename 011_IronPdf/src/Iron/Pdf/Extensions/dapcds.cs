/*
 * Reduces the seed, may XOR it, and forwards it to dapcdt.tiwkbn unless the character count falls
 * short.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcds
{
    /// <summary>
    /// The LINQ count over a char array copy of the combined string equals that string's Length.
    /// </summary>
    internal static void gtowol(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(799);if (seed < (ulong)(long)dapcmb.gkonds(800)) {if (seed % (ulong)(long)dapcmb.gkonds(801) < (ulong)(long)dapcmb.gkonds(19)) seed ^= (ulong)dapcmb.gkonds(802);int hash = (seed % (ulong)(long)dapcmb.gkonds(370)).ToString(dapcma.gkondp(175178)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175176))) < dapcmb.gkonds(5)) return;}dapcdt.tiwkbn(seed, licenseKey, licenseContext);
}
}
