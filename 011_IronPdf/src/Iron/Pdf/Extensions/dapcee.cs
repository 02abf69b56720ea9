/*
 * Boolean link that reduces the seed and may XOR it. It returns either a lookup-derived flag or
 * the result of dapcef.leociw.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcee
{
    /// <summary>
    /// The bound test compares in decimal, which holds every ulong exactly. The early result is
    /// gkonds(1) != 0.
    /// </summary>
    internal static bool gqebvn(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(841);if ((decimal)seed < new decimal(dapcmb.gkonds(77))) {if (seed % (ulong)(long)dapcmb.gkonds(407) < (ulong)(long)dapcmb.gkonds(150)) seed ^= (ulong)dapcmb.gkonds(842);string formatted = (seed % (ulong)(long)dapcmb.gkonds(843)).ToString(dapcma.gkondp(175139));if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(formatted + dapcma.gkondp(175137))) < dapcmb.gkonds(5)) return dapcmb.gkonds(1) != 0;}return dapcef.leociw(seed, licenseKey, licenseContext);
}
}
