/*
 * Reduces the seed and may XOR it. It then either returns the gkonds(1) flag early or defers to
 * dapceg.yxiajv.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcef
{
    /// <summary>
    /// Unlike the void links, this link counts the formatted remainder's own text, not a hash of
    /// it.
    /// </summary>
    internal static bool leociw(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(844);if ((decimal)seed < new decimal(dapcmb.gkonds(172))) {if (seed % (ulong)(long)dapcmb.gkonds(24) < (ulong)(long)dapcmb.gkonds(217)) seed ^= (ulong)dapcmb.gkonds(845);string formatted = (seed % (ulong)(long)dapcmb.gkonds(846)).ToString(dapcma.gkondp(175158));if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(formatted + dapcma.gkondp(175156))) < dapcmb.gkonds(5)) return dapcmb.gkonds(1) != 0;}return dapceg.yxiajv(seed, licenseKey, licenseContext);
}
}
