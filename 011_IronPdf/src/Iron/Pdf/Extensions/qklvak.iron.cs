/*
 * A chain link between qklvaj and qklval. The seed is narrowed by a modulus and may be XOR-mixed.
 * The step ends with a formatted message if the hash text is short; otherwise it calls
 * qklval.lxwgyo.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvak
    {
        internal static bool sktfrb(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(655);
            if (seed < (ulong)qklvmj.twccmy(656))
            {
                // When the remainder falls below the second bound, the seed is XOR-mixed before
                // hashing. Otherwise the reduced seed is hashed as it is.
                if (seed % (ulong)qklvmj.twccmy(58) < (ulong)qklvmj.twccmy(33))
                {
                    seed ^= (ulong)qklvmj.twccmy(657);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(384)).ToString(qklvmi.twccmv(141855)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(141846)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(141871), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklval.lxwgyo(seed, key, context, out message);
        }
    }
}
