/*
 * Seed-chain step that ends in a call to dapcds.gtowol, after its own modulo, optional XOR and
 * exit check.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdr
{
    /// <summary>
    /// The suffix is appended before counting, so a longer suffix makes the early return less
    /// likely.
    /// </summary>
    internal static void fsceyp(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(795);if (seed < (ulong)(long)dapcmb.gkonds(796)) {if (seed % (ulong)(long)dapcmb.gkonds(22) < (ulong)(long)dapcmb.gkonds(51)) seed ^= (ulong)dapcmb.gkonds(797);int hash = (seed % (ulong)(long)dapcmb.gkonds(798)).ToString(dapcma.gkondp(175548)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175538))) < dapcmb.gkonds(5)) return;}dapcds.gtowol(seed, licenseKey, licenseContext);
}
}
