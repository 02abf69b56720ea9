/*
 * Reduces and possibly XORs the seed, then continues the chain at dapcdg.lsusuk unless its
 * character-count test ends the call.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdf
{
    /// <summary>
    /// The count covers the hash text plus the appended suffix; a hash of -12345 gives six
    /// characters, sign included, before the suffix.
    /// </summary>
    internal static void wkqaud(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(746);if (seed < (ulong)(long)dapcmb.gkonds(747)) {if (seed % (ulong)(long)dapcmb.gkonds(748) < (ulong)(long)dapcmb.gkonds(5)) seed ^= (ulong)dapcmb.gkonds(749);int hash = (seed % (ulong)(long)dapcmb.gkonds(315)).ToString(dapcma.gkondp(175555)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175553))) < dapcmb.gkonds(5)) return;}dapcdg.lsusuk(seed, licenseKey, licenseContext);
}
}
