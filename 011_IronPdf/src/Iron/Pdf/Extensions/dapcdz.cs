/*
 * Chain link ahead of dapcea.mewock that applies its own modulus, optional XOR and length-based
 * early return.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdz
{
    /// <summary>
    /// An early exit drops the call without a signal, so the caller cannot tell whether later links
    /// ran.
    /// </summary>
    internal static void picbrq(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(828);if (seed < (ulong)(long)dapcmb.gkonds(829)) {if (seed % (ulong)(long)dapcmb.gkonds(830) < (ulong)(long)dapcmb.gkonds(19)) seed ^= (ulong)dapcmb.gkonds(831);int hash = (seed % (ulong)(long)dapcmb.gkonds(358)).ToString(dapcma.gkondp(175114)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175112))) < dapcmb.gkonds(5)) return;}dapcea.mewock(seed, licenseKey, licenseContext);
}
}
