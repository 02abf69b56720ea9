/*
 * Reduces the seed, XORs it when the condition holds, and passes it to dapcdz.picbrq unless the
 * length check exits early.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdy
{
    /// <summary>
    /// The format and suffix strings both come from dapcma.gkondp lookups, so changing either
    /// shifts the exit test.
    /// </summary>
    internal static void mvqawu(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(823);if (seed < (ulong)(long)dapcmb.gkonds(824)) {if (seed % (ulong)(long)dapcmb.gkonds(825) < (ulong)(long)dapcmb.gkonds(38)) seed ^= (ulong)dapcmb.gkonds(826);int hash = (seed % (ulong)(long)dapcmb.gkonds(827)).ToString(dapcma.gkondp(175219)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175217))) < dapcmb.gkonds(5)) return;}dapcdz.picbrq(seed, licenseKey, licenseContext);
}
}
