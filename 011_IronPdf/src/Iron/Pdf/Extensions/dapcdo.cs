/*
 * Part of the void seed chain: reduce, maybe XOR, then forward to dapcdp.mkddeg.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdo
{
    /// <summary>
    /// Only a seed under the second lookup can take the early return; a larger reduced seed goes
    /// straight on to dapcdp.mkddeg.
    /// </summary>
    internal static void laqujk(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(781);if (seed < (ulong)(long)dapcmb.gkonds(782)) {if (seed % (ulong)(long)dapcmb.gkonds(783) < (ulong)(long)dapcmb.gkonds(51)) seed ^= (ulong)dapcmb.gkonds(784);int hash = (seed % (ulong)(long)dapcmb.gkonds(508)).ToString(dapcma.gkondp(175504)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175510))) < dapcmb.gkonds(5)) return;}dapcdp.mkddeg(seed, licenseKey, licenseContext);
}
}
