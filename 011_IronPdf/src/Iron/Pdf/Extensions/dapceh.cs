/*
 * Reduces the seed and may XOR it. It returns either the gkonds(1) flag or whatever dapcei.jycadi
 * gives for the new seed.
 */
namespace Iron.Pdf.Extensions;
internal static class dapceh
{
    /// <summary>
    /// Exceptions here rise through the earlier links to dapced.kthgbd, which rewraps them when it
    /// started the chain.
    /// </summary>
    internal static bool bumvxo(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(850);if ((decimal)seed < new decimal(dapcmb.gkonds(183))) {if (seed % (ulong)(long)dapcmb.gkonds(265) < (ulong)(long)dapcmb.gkonds(274)) seed ^= (ulong)dapcmb.gkonds(851);string formatted = (seed % (ulong)(long)dapcmb.gkonds(852)).ToString(dapcma.gkondp(175340));if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(formatted + dapcma.gkondp(175330))) < dapcmb.gkonds(5)) return dapcmb.gkonds(1) != 0;}return dapcei.jycadi(seed, licenseKey, licenseContext);
}
}
