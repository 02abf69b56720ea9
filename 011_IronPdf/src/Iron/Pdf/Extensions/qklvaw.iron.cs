/*
 * The last link of the void chain shown here. The seed is reduced and may be XOR-mixed. A short
 * hash text ends the chain; otherwise the step calls qklvax.cttljk.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvaw
    {
        internal static void ysqkku(ulong seed, string key, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(697);
            if (seed < (ulong)qklvmj.twccmy(698))
            {
                if (seed % (ulong)qklvmj.twccmy(699) < (ulong)qklvmj.twccmy(5))
                {
                    seed ^= (ulong)qklvmj.twccmy(700);
                }

                // The remainder taken against entry 210 is formatted and hashed, and the length of
                // that hash's text decides the early return.
                var hash = (seed % (ulong)qklvmj.twccmy(210)).ToString(qklvmi.twccmv(141623)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(141641)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    return;
                }
            }

            qklvax.cttljk(seed, key, context);
        }
    }
}
