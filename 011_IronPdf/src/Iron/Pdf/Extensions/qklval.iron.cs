/*
 * Repeats the chain's pattern with its own constants. The seed is reduced, may be XOR-mixed, and a
 * hash of its remainder decides whether this step returns a message and result or moves on to
 * qklvam.ivnygc.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklval
    {
        internal static bool lxwgyo(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(658);
            if (seed < (ulong)qklvmj.twccmy(659))
            {
                if (seed % (ulong)qklvmj.twccmy(290) < (ulong)qklvmj.twccmy(22))
                {
                    seed ^= (ulong)qklvmj.twccmy(660);
                }

                // The remainder is formatted with a format string from qklvmi.twccmv before
                // hashing, so that string's contents also shape the hash.
                var hash = (seed % (ulong)qklvmj.twccmy(661)).ToString(qklvmi.twccmv(141886)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(141882)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(141875), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvam.ivnygc(seed, key, context, out message);
        }
    }
}
