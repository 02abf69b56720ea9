/*
 * Continues the chain toward dapcdl.shkwkv after its own modulo, optional XOR and character-count
 * check.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdk
{
    /// <summary>
    /// The formatted remainder is hashed and the hash turned back into text; only that text's
    /// length, not its value, decides the exit.
    /// </summary>
    internal static void flmixi(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(765);if (seed < (ulong)(long)dapcmb.gkonds(766)) {if (seed % (ulong)(long)dapcmb.gkonds(767) < (ulong)(long)dapcmb.gkonds(51)) seed ^= (ulong)dapcmb.gkonds(768);int hash = (seed % (ulong)(long)dapcmb.gkonds(769)).ToString(dapcma.gkondp(175613)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175603))) < dapcmb.gkonds(5)) return;}dapcdl.shkwkv(seed, licenseKey, licenseContext);
}
}
