/*
 * The last modulus step before qklvap. It reduces the seed, may XOR it, and checks a hash length.
 * It either returns its own result and message, or passes the reduced seed on to qklvap.swsfdn.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvao
    {
        internal static bool jxikyx(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(671);
            if (seed < (ulong)qklvmj.twccmy(672))
            {
                if (seed % (ulong)qklvmj.twccmy(673) < (ulong)qklvmj.twccmy(38))
                {
                    seed ^= (ulong)qklvmj.twccmy(674);
                }

                var hash = (seed % (ulong)qklvmj.twccmy(675)).ToString(qklvmi.twccmv(141958)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(141979)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(141993), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            // qklvap.swsfdn ends this seed sequence. Instead of another modulus step, it adds the
            // clock's milliseconds and uses a shared flag.
            return qklvap.swsfdn(seed, key, context, out message);
        }
    }
}
