/*
 * Seed-chain step: reduce the seed, maybe XOR it, test the length of a hashed string, then call
 * dapcdy.mvqawu.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdx
{
    /// <summary>
    /// The forwarded seed is the reduced and possibly XORed value, not the one received.
    /// </summary>
    internal static void pcsbxm(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(818);if (seed < (ulong)(long)dapcmb.gkonds(819)) {if (seed % (ulong)(long)dapcmb.gkonds(820) < (ulong)(long)dapcmb.gkonds(19)) seed ^= (ulong)dapcmb.gkonds(821);int hash = (seed % (ulong)(long)dapcmb.gkonds(822)).ToString(dapcma.gkondp(175204)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175226))) < dapcmb.gkonds(5)) return;}dapcdy.mvqawu(seed, licenseKey, licenseContext);
}
}
