/*
 * A further seed stage: reduce, optionally XOR, hash, check the length, then either fill result
 * here or call epexqf.vsobnx with the updated seed.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqe
    {
        internal static bool obfurd(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(610);
            if (seed < (ulong)epeycb.koaerb(611))
            {
                if (seed % (ulong)epeycb.koaerb(612) < (ulong)epeycb.koaerb(31))
                {
                    seed ^= (ulong)epeycb.koaerb(613);
                }
                int num = (seed % (ulong)epeycb.koaerb(614)).ToString(epeyca.koaeqy(104124)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103967)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(103958), seed);
                    // The Substring value is not kept, but the call still runs; if its bounds,
                    // taken from result's length and koaerb(0), fall outside the string, it throws
                    // before the return.
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqf.vsobnx(seed, input, option, out result);
        }
    }
}
