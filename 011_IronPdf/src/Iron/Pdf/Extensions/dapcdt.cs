/*
 * Chain link toward dapcdu.orwsmn: modulo reduction, optional XOR and an early-exit length test,
 * then the call.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdt
{
    /// <summary>
    /// The licence key is not read here; it only travels onward.
    /// </summary>
    internal static void tiwkbn(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(803);if (seed < (ulong)(long)dapcmb.gkonds(804)) {if (seed % (ulong)(long)dapcmb.gkonds(127) < (ulong)(long)dapcmb.gkonds(145)) seed ^= (ulong)dapcmb.gkonds(805);int hash = (seed % (ulong)(long)dapcmb.gkonds(806)).ToString(dapcma.gkondp(175169)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175175))) < dapcmb.gkonds(5)) return;}dapcdu.orwsmn(seed, licenseKey, licenseContext);
}
}
