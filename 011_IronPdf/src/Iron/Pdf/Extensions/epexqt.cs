/*
 * Void seed stage that either stops quietly or forwards the reduced seed to epexqu.ausutz.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqt
    {
        internal static void jjibcf(ulong seed, string input, epexoq option)
        {
            // The incoming seed was already reduced by epexqs and is reduced again here by a
            // different lookup divisor.
            seed %= (ulong)epeycb.koaerb(667);
            if (seed < (ulong)epeycb.koaerb(668))
            {
                if (seed % (ulong)epeycb.koaerb(669) < (ulong)epeycb.koaerb(29))
                {
                    seed ^= (ulong)epeycb.koaerb(670);
                }
                int num = (seed % (ulong)epeycb.koaerb(671)).ToString(epeyca.koaeqy(103600)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103596)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    // No later stage runs after this return.
                    return;
                }
            }
            epexqu.ausutz(seed, input, option);
        }
    }
}
