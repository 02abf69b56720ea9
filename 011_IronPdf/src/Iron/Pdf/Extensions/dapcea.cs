/*
 * Reduces the seed, may XOR it, and forwards it to dapceb.eslyok unless the length test ends the
 * call.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcea
{
    /// <summary>
    /// Uses lookup 764 for the final remainder, as dapcdj does.
    /// </summary>
    internal static void mewock(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(832);if (seed < (ulong)(long)dapcmb.gkonds(833)) {if (seed % (ulong)(long)dapcmb.gkonds(834) < (ulong)(long)dapcmb.gkonds(5)) seed ^= (ulong)dapcmb.gkonds(835);int hash = (seed % (ulong)(long)dapcmb.gkonds(764)).ToString(dapcma.gkondp(175105)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175111))) < dapcmb.gkonds(5)) return;}dapceb.eslyok(seed, licenseKey, licenseContext);
}
}
