/*
 * Seed stage that either produces the result itself or, by default, chains to epexql.eajqcd.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqk
    {
        internal static bool ijsgul(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(637);
            if (seed < (ulong)epeycb.koaerb(638))
            {
                // The XOR mask from index 640 is used only for seeds whose remainder is below the
                // bound from index 31.
                if (seed % (ulong)epeycb.koaerb(639) < (ulong)epeycb.koaerb(31))
                {
                    seed ^= (ulong)epeycb.koaerb(640);
                }
                int num = (seed % (ulong)epeycb.koaerb(641)).ToString(epeyca.koaeqy(104302)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(104300)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(104293), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    // Returning here leaves every later stage of the chain unrun for this call.
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexql.eajqcd(seed, input, option, out result);
        }
    }
}
