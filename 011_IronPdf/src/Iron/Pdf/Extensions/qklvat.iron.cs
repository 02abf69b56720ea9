/*
 * Takes the seed from qklvas and applies its own modulus, bound and XOR mask. A short hash text
 * ends the chain silently; otherwise the step calls qklvau.vrhokt.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvat
    {
        internal static void gtpxmw(ulong seed, string key, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(685);
            if (seed < (ulong)qklvmj.twccmy(686))
            {
                if (seed % (ulong)qklvmj.twccmy(239) < (ulong)qklvmj.twccmy(34))
                {
                    seed ^= (ulong)qklvmj.twccmy(687);
                }

                // Because string hash codes can differ between processes, the same seed may stop
                // here in one run and go on in another.
                var hash = (seed % (ulong)qklvmj.twccmy(486)).ToString(qklvmi.twccmv(141580)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(141576)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    return;
                }
            }

            qklvau.vrhokt(seed, key, context);
        }
    }
}
