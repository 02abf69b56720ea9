/*
 * Transforms the seed with its own modulus and XOR constant and forwards it to dapcdj.atbyep,
 * unless the length test returns first.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdi
{
    /// <summary>
    /// Nothing is returned; an early return just ends this path of the chain without a signal.
    /// </summary>
    internal static void frfenj(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(757);if (seed < (ulong)(long)dapcmb.gkonds(758)) {if (seed % (ulong)(long)dapcmb.gkonds(759) < (ulong)(long)dapcmb.gkonds(8)) seed ^= (ulong)dapcmb.gkonds(760);int hash = (seed % (ulong)(long)dapcmb.gkonds(469)).ToString(dapcma.gkondp(175592)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175598))) < dapcmb.gkonds(5)) return;}dapcdj.atbyep(seed, licenseKey, licenseContext);
}
}
