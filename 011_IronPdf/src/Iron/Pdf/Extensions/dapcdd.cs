/*
 * Repeats the modulo, optional XOR and length test with its own lookup indices, then forwards to
 * dapcde.rahaeu unless the test returns early.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdd
{
    /// <summary>
    /// Integer modulo by a lookup value of zero would throw DivideByZeroException here.
    /// </summary>
    internal static void npgtlx(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(739);if (seed < (ulong)(long)dapcmb.gkonds(740)) {if (seed % (ulong)(long)dapcmb.gkonds(741) < (ulong)(long)dapcmb.gkonds(8)) seed ^= (ulong)dapcmb.gkonds(742);int hash = (seed % (ulong)(long)dapcmb.gkonds(524)).ToString(dapcma.gkondp(175421)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175411))) < dapcmb.gkonds(5)) return;}dapcde.rahaeu(seed, licenseKey, licenseContext);
}
}
