/*
 * One more modulo-and-XOR step whose result flows to dapcdh.mdsveq; the key and context pass
 * through untouched.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdg
{
    /// <summary>
    /// string.GetHashCode can be randomized per process (as on .NET Core), so the early return may
    /// differ between runs for the same seed.
    /// </summary>
    internal static void lsusuk(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(750);if (seed < (ulong)(long)dapcmb.gkonds(154)) {if (seed % (ulong)(long)dapcmb.gkonds(331) < (ulong)(long)dapcmb.gkonds(38)) seed ^= (ulong)dapcmb.gkonds(751);int hash = (seed % (ulong)(long)dapcmb.gkonds(415)).ToString(dapcma.gkondp(175578)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175576))) < dapcmb.gkonds(5)) return;}dapcdh.mdsveq(seed, licenseKey, licenseContext);
}
}
