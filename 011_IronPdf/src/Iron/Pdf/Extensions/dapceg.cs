/*
 * Boolean chain step that passes its transformed seed to dapceh.bumvxo and returns that answer,
 * unless the length test returns first.
 */
namespace Iron.Pdf.Extensions;
internal static class dapceg
{
    /// <summary>
    /// The early result ignores the key and depends only on the seed and the lookups.
    /// </summary>
    internal static bool yxiajv(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(847);if ((decimal)seed < new decimal(dapcmb.gkonds(49))) {if (seed % (ulong)(long)dapcmb.gkonds(148) < (ulong)(long)dapcmb.gkonds(135)) seed ^= (ulong)dapcmb.gkonds(848);string formatted = (seed % (ulong)(long)dapcmb.gkonds(849)).ToString(dapcma.gkondp(175321));if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(formatted + dapcma.gkondp(175327))) < dapcmb.gkonds(5)) return dapcmb.gkonds(1) != 0;}return dapceh.bumvxo(seed, licenseKey, licenseContext);
}
}
