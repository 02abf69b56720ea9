/*
 * Link in the seed chain: modulo reduction, conditional XOR and an early-exit length check, then a
 * call to dapcdi.frfenj.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdh
{
    /// <summary>
    /// Lookup values pass through (long) and then (ulong), so a negative lookup wraps to a very
    /// large unsigned number.
    /// </summary>
    internal static void mdsveq(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(752);if (seed < (ulong)(long)dapcmb.gkonds(753)) {if (seed % (ulong)(long)dapcmb.gkonds(754) < (ulong)(long)dapcmb.gkonds(2)) seed ^= (ulong)dapcmb.gkonds(755);int hash = (seed % (ulong)(long)dapcmb.gkonds(756)).ToString(dapcma.gkondp(175569)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175575))) < dapcmb.gkonds(5)) return;}dapcdi.frfenj(seed, licenseKey, licenseContext);
}
}
