/*
 * One link of a void chain that reduces a seed by modulo and may XOR it. It then either stops or
 * passes the seed, key and context to dapcdd.npgtlx.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdc
{
    /// <summary>
    /// The XOR changes the seed that gets forwarded, not just a local copy.
    /// </summary>
    internal static void eqeerv(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(735);if (seed < (ulong)(long)dapcmb.gkonds(736)) {if (seed % (ulong)(long)dapcmb.gkonds(737) < (ulong)(long)dapcmb.gkonds(51)) seed ^= (ulong)dapcmb.gkonds(738);int hash = (seed % (ulong)(long)dapcmb.gkonds(270)).ToString(dapcma.gkondp(175398)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175396))) < dapcmb.gkonds(5)) return;}dapcdd.npgtlx(seed, licenseKey, licenseContext);
}
}
