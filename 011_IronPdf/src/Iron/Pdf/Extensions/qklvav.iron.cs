/*
 * A further void link with its own constants. It reduces the seed, may XOR-mix it, and checks a
 * hash's text length. It either stops the chain here or calls qklvaw.ysqkku.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvav
    {
        internal static void urwmpn(ulong seed, string key, qkluyp context)
        {
            seed %= (ulong)qklvmj.twccmy(692);
            if (seed < (ulong)qklvmj.twccmy(693))
            {
                if (seed % (ulong)qklvmj.twccmy(694) < (ulong)qklvmj.twccmy(37))
                {
                    seed ^= (ulong)qklvmj.twccmy(695);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(696)).ToString(qklvmi.twccmv(141608)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(141604)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    return;
                }
            }

            // The next link gets the seed already reduced here and possibly XOR-mixed, not the
            // value this method received.
            qklvaw.ysqkku(seed, key, context);
        }
    }
}
