/*
 * Sits between qklvab and qklvad in the chain. The seed is reduced and may be XOR-mixed. A short
 * hash text ends the chain here with a message; otherwise the seed moves on to qklvad.tsswub.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvac
    {
        internal static bool vrmedy(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(623);
            if (seed < (ulong)qklvmj.twccmy(624))
            {
                if (seed % (ulong)qklvmj.twccmy(625) < (ulong)qklvmj.twccmy(34))
                {
                    // This mask comes from the same entry that qklvaa uses for its XOR. Both links
                    // therefore flip the same bits whenever their own conditions hold.
                    seed ^= (ulong)qklvmj.twccmy(618);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(317)).ToString(qklvmi.twccmv(142375)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142369)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142393), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvad.tsswub(seed, key, context, out message);
        }
    }
}
