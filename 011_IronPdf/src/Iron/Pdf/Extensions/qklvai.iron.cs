/*
 * Continues the chain from qklvah. The seed is reduced, may be XOR-mixed, and its remainder is
 * hashed. A short hash text fills message and returns here; otherwise the step calls
 * qklvaj.nldgbm.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvai
    {
        internal static bool unaqlz(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(648);
            if (seed < (ulong)qklvmj.twccmy(649))
            {
                if (seed % (ulong)qklvmj.twccmy(326) < (ulong)qklvmj.twccmy(33))
                {
                    seed ^= (ulong)qklvmj.twccmy(650);
                }

                // The same entry, 33, serves both as the bound in the XOR test above and as the
                // modulus for the hashed remainder.
                var hash = (seed % (ulong)qklvmj.twccmy(33)).ToString(qklvmi.twccmv(142272)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142299)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142288), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvaj.nldgbm(seed, key, context, out message);
        }
    }
}
