/*
 * Another stage of the seed chain, shaped like the others; when its test does not end the call, it
 * falls through to epexqd.icrjpk.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqc
    {
        internal static bool fachch(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(603);
            // Only seeds under this bound reach the hash test; larger reduced seeds skip straight
            // to the forward call at the end.
            if (seed < (ulong)epeycb.koaerb(604))
            {
                if (seed % (ulong)epeycb.koaerb(605) < (ulong)epeycb.koaerb(29))
                {
                    seed ^= (ulong)epeycb.koaerb(606);
                }
                int num = (seed % (ulong)epeycb.koaerb(312)).ToString(epeyca.koaeqy(102865)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(102903)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(102661), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    // On this early path, result holds the seed formatted with a looked-up
                    // pattern, and the return value is whether koaerb(1) is nonzero.
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqd.icrjpk(seed, input, option, out result);
        }
    }
}
