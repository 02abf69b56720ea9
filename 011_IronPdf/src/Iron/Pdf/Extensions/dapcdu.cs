/*
 * Reduces the seed and may XOR it, then passes it to dapcdv.orfnaz unless its length test ends the
 * call.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdu
{
    /// <summary>
    /// A seed exactly equal to the second bound skips the inner block and is forwarded.
    /// </summary>
    internal static void orwsmn(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(807);if (seed < (ulong)(long)dapcmb.gkonds(808)) {if (seed % (ulong)(long)dapcmb.gkonds(316) < (ulong)(long)dapcmb.gkonds(5)) seed ^= (ulong)dapcmb.gkonds(809);int hash = (seed % (ulong)(long)dapcmb.gkonds(461)).ToString(dapcma.gkondp(175192)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175198))) < dapcmb.gkonds(5)) return;}dapcdv.orfnaz(seed, licenseKey, licenseContext);
}
}
