/*
 * Another link in the seed chain; when its test does not settle the call, it forwards to
 * epexqj.cvjmom.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqi
    {
        internal static bool vvxfqr(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(629);
            // The bound check comes after the modulo, so it is the reduced seed that must fall
            // below this lookup value to enter the test.
            if (seed < (ulong)epeycb.koaerb(630))
            {
                if (seed % (ulong)epeycb.koaerb(631) < (ulong)epeycb.koaerb(31))
                {
                    seed ^= (ulong)epeycb.koaerb(632);
                }
                int num = (seed % (ulong)epeycb.koaerb(633)).ToString(epeyca.koaeqy(104207)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(104250)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(104245), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqj.cvjmom(seed, input, option, out result);
        }
    }
}
