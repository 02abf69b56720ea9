/*
 * Last modulo-and-XOR link before dapcec.dosmkk, which mixes in the clock and the licence key.
 */
namespace Iron.Pdf.Extensions;
internal static class dapceb
{
    /// <summary>
    /// Hands the seed, reduced and possibly XORed, to the step that first reads the key.
    /// </summary>
    internal static void eslyok(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(836);if (seed < (ulong)(long)dapcmb.gkonds(837)) {if (seed % (ulong)(long)dapcmb.gkonds(838) < (ulong)(long)dapcmb.gkonds(145)) seed ^= (ulong)dapcmb.gkonds(839);int hash = (seed % (ulong)(long)dapcmb.gkonds(301)).ToString(dapcma.gkondp(175128)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175134))) < dapcmb.gkonds(5)) return;}dapcec.dosmkk(seed, licenseKey, licenseContext);
}
}
