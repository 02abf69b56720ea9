/*
 * Same reduce, mix and hash pattern as the links around it. It either sets message and returns a
 * result from here, or hands the seed on to qklvai.unaqlz for the next round.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvah
    {
        internal static bool lhflgr(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(644);
            if (seed < (ulong)qklvmj.twccmy(645))
            {
                if (seed % (ulong)qklvmj.twccmy(646) < (ulong)qklvmj.twccmy(22))
                {
                    seed ^= (ulong)qklvmj.twccmy(647);
                }

                // The hash is taken of the remainder's text, not of the seed itself. Seeds with
                // equal remainders therefore lead to the same length test.
                var hash = (seed % (ulong)qklvmj.twccmy(481)).ToString(qklvmi.twccmv(142243)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142264)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142257), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvai.unaqlz(seed, key, context, out message);
        }
    }
}
