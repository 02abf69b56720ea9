/*
 * Reduces the seed by modulo, maybe XORs it, and hands it to dapcdm.ymvudz unless the length check
 * ends the call.
 */
namespace Iron.Pdf.Extensions;
internal static class dapcdl
{
    /// <summary>
    /// The reduction runs before the bound test, so for a positive modulus the test sees a value
    /// below that modulus.
    /// </summary>
    internal static void shkwkv(ulong seed, string licenseKey, dapcaj licenseContext) {seed %= (ulong)(long)dapcmb.gkonds(770);if (seed < (ulong)(long)dapcmb.gkonds(771)) {if (seed % (ulong)(long)dapcmb.gkonds(772) < (ulong)(long)dapcmb.gkonds(145)) seed ^= (ulong)dapcmb.gkonds(773);int hash = (seed % (ulong)(long)dapcmb.gkonds(774)).ToString(dapcma.gkondp(175499)).GetHashCode();if (System.Linq.Enumerable.Count<char>(System.Linq.Enumerable.ToArray<char>(hash.ToString() + dapcma.gkondp(175497))) < dapcmb.gkonds(5)) return;}dapcdm.ymvudz(seed, licenseKey, licenseContext);
}
}
