/*
 * Chain link that forwards to dapcdn.kmpjaj after applying its modulus, conditional XOR and
 * early-exit test.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdm
{
    /// <summary>
    /// Changing one lookup index here alters this link's transform and every seed passed on after
    /// it.
    /// </summary>
    internal static void ymvudz(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(775);if (seed < (ulong)(long)dapcmb.gkonds(776)) {if (seed % (ulong)(long)dapcmb.gkonds(319) < (ulong)(long)dapcmb.gkonds(4)) seed ^= (ulong)dapcmb.gkonds(777);int hash = (seed % (ulong)(long)dapcmb.gkonds(11)).ToString(dapcma.gkondp(175490)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175488))) < dapcmb.gkonds(5)) return;}dapcdn.kmpjaj(seed, licenseKey, licenseContext);
}
}
