/*
 * Takes the seed handed on by qkluzz and reduces it by its own modulus. The seed may also be
 * XOR-mixed. The step then either returns its own result and message, or continues the chain at
 * qklvab.vjtfog with the updated seed.
 */
namespace Iron.Pdf.Extensions
{
    using System;
    using System.Drawing.Imaging;
    using System.Linq;
    using global::IronPdf;

    internal static class qklvaa
    {
        internal static bool ivexqd(ulong seed, string key, qkluyp context, out string message)
        {
            seed %= (ulong)qklvmj.twccmy(615);
            if (seed < (ulong)qklvmj.twccmy(616))
            {
                if (seed % (ulong)qklvmj.twccmy(617) < (ulong)qklvmj.twccmy(5))
                {
                    seed ^= (ulong)qklvmj.twccmy(618);
                }

                // The remainder is formatted with a format string from qklvmi.twccmv and then
                // hashed. The sign and size of the resulting int set the digit count tested next.
                var hash = (seed % (ulong)qklvmj.twccmy(73)).ToString(qklvmi.twccmv(142745)).GetHashCode();
                if (string.Concat(hash.ToString(), qklvmi.twccmv(142773)).ToArray().Count() < qklvmj.twccmy(4))
                {
                    message = string.Format(qklvmi.twccmv(142770), seed);
                    message.Substring(qklvmj.twccmy(1), message.Length - qklvmj.twccmy(0));
                    return qklvmj.twccmy(1) != 0;
                }
            }

            return qklvab.vjtfog(seed, key, context, out message);
        }
    }
}
