/*
 * Another link that reshapes the seed and continues at dapcdr.fsceyp, skipping that call when the
 * length test returns early.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdq
{
    /// <summary>
    /// Exceptions may come from the lookups, a bad format string, a zero modulus or later links.
    /// </summary>
    internal static void eaeicp(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(790);if (seed < (ulong)(long)dapcmb.gkonds(791)) {if (seed % (ulong)(long)dapcmb.gkonds(792) < (ulong)(long)dapcmb.gkonds(5)) seed ^= (ulong)dapcmb.gkonds(793);int hash = (seed % (ulong)(long)dapcmb.gkonds(794)).ToString(dapcma.gkondp(175525)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175547))) < dapcmb.gkonds(5)) return;}dapcdr.fsceyp(seed, licenseKey, licenseContext);
}
}
