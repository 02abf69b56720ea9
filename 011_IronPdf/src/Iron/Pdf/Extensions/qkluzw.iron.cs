/*
 * One link in a chain of checks that share the arguments seed, key, context and out message. The
 * seed is reduced by a modulus from qklvmj.twccmy and may be XOR-mixed. The step then either fills
 * message and returns its own result, or defers to qkluzx.ulckwo.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qkluzw
    {
        internal static bool kqcnwn(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(600);
            if (seed < (ulong)qklvmj.twccmy(601))
            {
                if (seed % (ulong)qklvmj.twccmy(602) < (ulong)qklvmj.twccmy(35))
                {
                    seed ^= (ulong)qklvmj.twccmy(603);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(22)).ToString(qklvmi.twccmv(143291)).GetHashCode();
                // An int's decimal text is 1 to 11 characters long, counting a minus sign. Whether
                // the step stops here depends on that length plus the length of the suffix.
                if (string.Concat(hash.ToString(), qklvmi.twccmv(143328)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(143346), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qkluzx.ulckwo(seed, key, context, out message);
        }
    }
}
