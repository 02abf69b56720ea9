/*
 * Reduces the seed and may XOR it, then hands it with the key and context to dapcdq.eaeicp unless
 * the length test returns.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdp
{
    /// <summary>
    /// The hash value is dropped once its characters are counted.
    /// </summary>
    internal static void mkddeg(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(785);if (seed < (ulong)(long)dapcmb.gkonds(786)) {if (seed % (ulong)(long)dapcmb.gkonds(787) < (ulong)(long)dapcmb.gkonds(145)) seed ^= (ulong)dapcmb.gkonds(788);int hash = (seed % (ulong)(long)dapcmb.gkonds(789)).ToString(dapcma.gkondp(175535)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175533))) < dapcmb.gkonds(5)) return;}dapcdq.eaeicp(seed, licenseKey, licenseContext);
}
}
