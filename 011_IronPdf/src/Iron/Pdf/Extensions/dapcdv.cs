/*
 * One more modulo-and-XOR link; its result goes to dapcdw.xxfpcz with the key and context
 * unchanged.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdv
{
    /// <summary>
    /// A seed reduced to zero still enters the inner branch whenever the second bound is positive.
    /// </summary>
    internal static void orfnaz(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(810);if (seed < (ulong)(long)dapcmb.gkonds(811)) {if (seed % (ulong)(long)dapcmb.gkonds(812) < (ulong)(long)dapcmb.gkonds(46)) seed ^= (ulong)dapcmb.gkonds(813);int hash = (seed % (ulong)(long)dapcmb.gkonds(573)).ToString(dapcma.gkondp(175191)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175189))) < dapcmb.gkonds(5)) return;}dapcdw.xxfpcz(seed, licenseKey, licenseContext);
}
}
