/*
 * Forms the next link in the chain after qklvaf. The seed is narrowed by a modulus and may be
 * XOR-mixed, then hashed. The step returns with a message when the hash text is short, or calls
 * qklvah.lhflgr.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvag
    {
        internal static bool nxwdmc(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(640);
            if (seed < (ulong)qklvmj.twccmy(641))
            {
                // seed % m < n holds for about n of every m consecutive seeds, which sets how
                // often the XOR below is applied.
                if (seed % (ulong)qklvmj.twccmy(642) < (ulong)qklvmj.twccmy(22))
                {
                    seed ^= (ulong)qklvmj.twccmy(643);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(470)).ToString(qklvmi.twccmv(142157)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142174)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142167), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvah.lhflgr(seed, key, context, out message);
        }
    }
}
