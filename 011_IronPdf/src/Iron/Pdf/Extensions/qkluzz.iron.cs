/*
 * A link between qkluzy and qklvaa in a chain of seed checks. It reduces the seed and may XOR it,
 * then hashes the remainder's formatted text. It returns early with a message when the combined
 * text is short enough; otherwise it calls qklvaa.ivexqd.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qkluzz
    {
        internal static bool yctygw(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(612);
            // A seed at or above this bound skips both the XOR and the hash test. It goes straight
            // to the next link, still in its reduced form.
            if (seed < (ulong)qklvmj.twccmy(613))
            {
                if (seed % (ulong)qklvmj.twccmy(415) < (ulong)qklvmj.twccmy(35))
                {
                    seed ^= (ulong)qklvmj.twccmy(614);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(454)).ToString(qklvmi.twccmv(142628)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142687)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142695), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvaa.ivexqd(seed, key, context, out message);
        }
    }
}
