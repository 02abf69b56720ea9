/*
 * The last seed-based link. It mixes in the current millisecond and may latch a shared flag.
 * Otherwise it passes only key and context to qklvht.ppyayq.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvap
    {
        /// <summary>
        /// Shared across calls. This method assigns it only while it is false, so once set it keeps
        /// taking the early return.
        /// </summary>
        internal static bool ucjnjt;

        internal static bool swsfdn(ulong seed, string key, qkluyp context, out string message)
        {
            seed += (ulong)System.DateTime.Now.Millisecond;
            var combined = string.Concat(seed.ToString(), string.Format(qklvmi.twccmv(142010), key, context));
            if (!ucjnjt)
            {
                ucjnjt = combined == seed.ToString(qklvmi.twccmv(142045));
            }

            if (ucjnjt)
            {
                message = string.Format(qklvmi.twccmv(142047), context);
                message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                return qklvmj.twccmy(0) != 0;
            }

            return qklvht.ppyayq(key, context, out message);
        }
    }
}
