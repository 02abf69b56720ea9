/*
 * Transforms the seed and continues at dapcdx.pcsbxm unless the character-count test returns
 * first.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdw
{
    /// <summary>
    /// The XOR can lift the seed above the modulus, since it is applied after the reduction.
    /// </summary>
    internal static void xxfpcz(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(814);if (seed < (ulong)(long)dapcmb.gkonds(815)) {if (seed % (ulong)(long)dapcmb.gkonds(816) < (ulong)(long)dapcmb.gkonds(145)) seed ^= (ulong)dapcmb.gkonds(817);int hash = (seed % (ulong)(long)dapcmb.gkonds(210)).ToString(dapcma.gkondp(175213)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175203))) < dapcmb.gkonds(5)) return;}dapcdx.pcsbxm(seed, licenseKey, licenseContext);
}
}
