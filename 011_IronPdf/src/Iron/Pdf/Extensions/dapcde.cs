/*
 * Same link shape as its neighbours: the seed is reduced, maybe XORed, and handed to dapcdf.wkqaud
 * with the unchanged key and context.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcde
{
    /// <summary>
    /// Only seeds under the second bound face the early-return test.
    /// </summary>
    internal static void rahaeu(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(743);if (seed < (ulong)(long)dapcmb.gkonds(744)) {if (seed % (ulong)(long)dapcmb.gkonds(745) < (ulong)(long)dapcmb.gkonds(46)) seed ^= (ulong)dapcmb.gkonds(317);int hash = (seed % (ulong)(long)dapcmb.gkonds(425)).ToString(dapcma.gkondp(175412)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175562))) < dapcmb.gkonds(5)) return;}dapcdf.wkqaud(seed, licenseKey, licenseContext);
}
}
