/*
 * Runs the void seed test with its own indexes and calls epexqv.cwoapv when the test does not end
 * the call.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqu
    {
        internal static void ausutz(ulong seed, string input, epexoq option)
        {
            seed %= (ulong)epeycb.koaerb(672);
            if (seed < (ulong)epeycb.koaerb(673))
            {
                if (seed % (ulong)epeycb.koaerb(246) < (ulong)epeycb.koaerb(26))
                {
                    seed ^= (ulong)epeycb.koaerb(674);
                }
                int num = (seed % (ulong)epeycb.koaerb(675)).ToString(epeyca.koaeqy(103646)).GetHashCode();
                // Uses the same koaerb(4) length threshold as every other stage; hash text such as
                // -123 counts four characters before the appended string.
                if (((num.ToString() + epeyca.koaeqy(103629)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    return;
                }
            }
            epexqv.cwoapv(seed, input, option);
        }
    }
}
