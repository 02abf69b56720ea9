/*
 * The second link of the void chain. It reduces the seed, may XOR it, and tests a hash length. It
 * then either stops the chain quietly or continues at qklvat.gtpxmw.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvas
    {
        internal static void kvjkvb(ulong seed, string key, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(680);
            if (seed < (ulong)qklvmj.twccmy(681))
            {
                // The XOR runs only when the remainder falls below the second bound; otherwise the
                // seed passes on unmixed.
                if (seed % (ulong)qklvmj.twccmy(682) < (ulong)qklvmj.twccmy(37))
                {
                    seed ^= (ulong)qklvmj.twccmy(683);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(684)).ToString(qklvmi.twccmv(142076)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142071)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    return;
                }
            }

            qklvat.gtpxmw(seed, key, context);
        }
    }
}
