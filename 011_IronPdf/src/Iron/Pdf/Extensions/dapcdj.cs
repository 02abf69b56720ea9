/*
 * Seed-chain step that reduces the seed, may XOR it, and passes control to dapcdk.flmixi with the
 * same key and context.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdj
{
    /// <summary>
    /// The XOR fires only when the seed's remainder under a third lookup is below a threshold.
    /// </summary>
    internal static void atbyep(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(761);if (seed < (ulong)(long)dapcmb.gkonds(762)) {if (seed % (ulong)(long)dapcmb.gkonds(169) < (ulong)(long)dapcmb.gkonds(5)) seed ^= (ulong)dapcmb.gkonds(763);int hash = (seed % (ulong)(long)dapcmb.gkonds(764)).ToString(dapcma.gkondp(175591)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175589))) < dapcmb.gkonds(5)) return;}dapcdk.flmixi(seed, licenseKey, licenseContext);
}
}
