/*
 * Reduces the incoming seed, may XOR it, and tests the length of a hash's text. It either fills
 * message and returns here, or delegates to qklvac.vrmedy, which follows the same pattern.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvab
    {
        internal static bool vjtfog(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(619);
            if (seed < (ulong)qklvmj.twccmy(620))
            {
                if (seed % (ulong)qklvmj.twccmy(621) < (ulong)qklvmj.twccmy(37))
                {
                    seed ^= (ulong)qklvmj.twccmy(622);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(299)).ToString(qklvmi.twccmv(142825)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142835)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    // The message embeds the seed as it stands after reduction and any XOR, not
                    // the value the caller passed.
                    message = string.Format(qklvmi.twccmv(142344), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvac.vrmedy(seed, key, context, out message);
        }
    }
}
