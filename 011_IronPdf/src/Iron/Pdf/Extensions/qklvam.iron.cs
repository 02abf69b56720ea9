/*
 * Takes the seed from qklval and reduces it again. The step may XOR-mix it, then tests the length
 * of a hash's text. It either fills message and returns here, or continues at qklvan.jekvjx.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvam
    {
        internal static bool ivnygc(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(662);
            if (seed < (ulong)qklvmj.twccmy(663))
            {
                if (seed % (ulong)qklvmj.twccmy(664) < (ulong)qklvmj.twccmy(34))
                {
                    seed ^= (ulong)qklvmj.twccmy(665);
                }

                // The remainder here is taken against entry 2, the same entry that qklvar uses as
                // its XOR bound.
                var hash = (seed % (ulong)qklvmj.twccmy(2)).ToString(qklvmi.twccmv(141890)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(141909)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(141906), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvan.jekvjx(seed, key, context, out message);
        }
    }
}
