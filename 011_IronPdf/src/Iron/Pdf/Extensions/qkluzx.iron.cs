/*
 * Does the same step as its neighbours in the chain, with its own constants. The seed is cut down
 * by a modulus and may be XOR-mixed. The step then either answers with its own message and result,
 * or passes the changed seed to qkluzy.bkiwuu.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qkluzx
    {
        internal static bool ulckwo(ulong seed, string key, qkluyp context, out string message)
        {
            // If qklvmj.twccmy returns 0 here, the remainder throws DivideByZeroException before
            // any check runs, and no later link is reached.
            seed %= (ulong)qklvmj.twccmy(604);
            if (seed < (ulong)qklvmj.twccmy(605))
            {
                if (seed % (ulong)qklvmj.twccmy(606) < (ulong)qklvmj.twccmy(33))
                {
                    seed ^= (ulong)qklvmj.twccmy(607);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(608)).ToString(qklvmi.twccmv(142879)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142890)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142883), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qkluzy.bkiwuu(seed, key, context, out message);
        }
    }
}
