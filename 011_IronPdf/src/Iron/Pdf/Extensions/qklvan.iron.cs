/*
 * One of the later links before qklvap. The seed is cut down by a modulus, may be XOR-mixed and
 * hashed. A short hash text returns with a message; otherwise the step calls qklvao.jxikyx.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvan
    {
        internal static bool jekvjx(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(666);
            if (seed < (ulong)qklvmj.twccmy(667))
            {
                if (seed % (ulong)qklvmj.twccmy(668) < (ulong)qklvmj.twccmy(36))
                {
                    seed ^= (ulong)qklvmj.twccmy(669);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(670)).ToString(qklvmi.twccmv(141949)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(141945)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    // On this path message is set here. On the other path it is set by the next
                    // link, so the out parameter is filled either way.
                    message = string.Format(qklvmi.twccmv(141943), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvao.jxikyx(seed, key, context, out message);
        }
    }
}
