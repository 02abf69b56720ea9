/*
 * Heads a void chain of seed checks. The seed is reduced and may be XOR-mixed. The step then
 * either ends the whole chain by returning, or calls qklvas.kvjkvb.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Printing;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvar
    {
        internal static void mejkiw(ulong seed, string key, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(677);
            if (seed < (ulong)qklvmj.twccmy(678))
            {
                if (seed % (ulong)qklvmj.twccmy(545) < (ulong)qklvmj.twccmy(2))
                {
                    seed ^= (ulong)qklvmj.twccmy(679);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(452)).ToString(qklvmi.twccmv(142032)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142060)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    // Returning here skips every later link, and the caller gets no result or
                    // message.
                    return;
                }
            }

            qklvas.kvjkvb(seed, key, context);
        }
    }
}
