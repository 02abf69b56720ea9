/*
 * Continues the void chain. The seed is narrowed by a modulus and may be XOR-mixed, then hashed.
 * The step either returns without further work or hands on to qklvav.urwmpn.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvau
    {
        internal static void vrhokt(ulong seed, string key, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(688);
            // A reduced seed at or above this bound skips the XOR and the hash test entirely and
            // goes straight to the next link.
            if (seed < (ulong)qklvmj.twccmy(689))
            {
                if (seed % (ulong)qklvmj.twccmy(205) < (ulong)qklvmj.twccmy(38))
                {
                    seed ^= (ulong)qklvmj.twccmy(690);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(691)).ToString(qklvmi.twccmv(141592)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(141587)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    return;
                }
            }

            qklvav.urwmpn(seed, key, context);
        }
    }
}
