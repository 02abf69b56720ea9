/*
 * Applies its own modulo and optional XOR to the seed, then calls dapcdo.laqujk unless the length
 * check exits.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdn
{
    /// <summary>
    /// Uses lookup 772 for its XOR test, the same index dapcdl uses.
    /// </summary>
    internal static void kmpjaj(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(778);if (seed < (ulong)(long)dapcmb.gkonds(779)) {if (seed % (ulong)(long)dapcmb.gkonds(772) < (ulong)(long)dapcmb.gkonds(4)) seed ^= (ulong)dapcmb.gkonds(780);int hash = (seed % (ulong)(long)dapcmb.gkonds(299)).ToString(dapcma.gkondp(175513)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175519))) < dapcmb.gkonds(5)) return;}dapcdo.laqujk(seed, licenseKey, licenseContext);
}
}
