/*
 * Reduces the seed by another modulus and may XOR it. A short hash text returns a result and
 * message from here; otherwise control passes to qklvag.nxwdmc together with the reduced seed.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvaf
    {
        internal static bool vngdtd(ulong seed, string key, qkluyp context, out string message)
        {
            // The remainder is below the modulus, so the bound on the next line only changes
            // anything if it is smaller than that modulus.
            seed %= (ulong)qklvmj.twccmy(635);
            if (seed < (ulong)qklvmj.twccmy(636))
            {
                if (seed % (ulong)qklvmj.twccmy(637) < (ulong)qklvmj.twccmy(35))
                {
                    seed ^= (ulong)qklvmj.twccmy(638);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(639)).ToString(qklvmi.twccmv(142127)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142117)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142114), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvag.nxwdmc(seed, key, context, out message);
        }
    }
}
