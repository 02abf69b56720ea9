/*
 * Takes its turn in the seed-check chain with its own modulus, bound and XOR mask. It either ends
 * the chain by filling message and returning, or calls qklvaf.vngdtd with the updated seed.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvae
    {
        internal static bool khxjrn(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(631);
            if (seed < (ulong)qklvmj.twccmy(632))
            {
                if (seed % (ulong)qklvmj.twccmy(633) < (ulong)qklvmj.twccmy(33))
                {
                    seed ^= (ulong)qklvmj.twccmy(242);
                }

                // string.GetHashCode is not guaranteed stable across processes, and on .NET Core
                // it is randomized per process. This test can therefore go either way in different
                // runs for the same seed.
                var hash = (seed % (ulong)qklvmj.twccmy(634)).ToString(qklvmi.twccmv(142506)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142522)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142573), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvaf.vngdtd(seed, key, context, out message);
        }
    }
}
