/*
 * Checks a reduced form of the seed. Depending on a hash length, it either fills message and
 * returns here, or forwards to qkluzz.yctygw. What it forwards is the seed as changed here; key
 * and context pass through untouched.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qkluzy
    {
        internal static bool bkiwuu(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(609);
            if (seed < (ulong)qklvmj.twccmy(610))
            {
                // XOR flips exactly the bits that are set in the mask. For example, a seed of 6
                // with a mask of 3 becomes 5.
                if (seed % (ulong)qklvmj.twccmy(405) < (ulong)qklvmj.twccmy(34))
                {
                    seed ^= (ulong)qklvmj.twccmy(611);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(39)).ToString(qklvmi.twccmv(142929)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(143035)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142618), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qkluzz.yctygw(seed, key, context, out message);
        }
    }
}
