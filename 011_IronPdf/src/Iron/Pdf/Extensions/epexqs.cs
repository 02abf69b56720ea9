/*
 * Void counterpart of the seed stages. It runs the same reduce, mask and hash-length test, but a
 * pass simply returns with no output, and a miss forwards to epexqt.jjibcf.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqs
    {
        internal static void vakmef(ulong seed, string input, epexoq option)
        {
            seed %= (ulong)epeycb.koaerb(664);
            if (seed < (ulong)epeycb.koaerb(665))
            {
                if (seed % (ulong)epeycb.koaerb(529) < (ulong)epeycb.koaerb(2))
                {
                    seed ^= (ulong)epeycb.koaerb(666);
                }
                int num = (seed % (ulong)epeycb.koaerb(466)).ToString(epeyca.koaeqy(103571)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103560)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    // Nothing is returned or stored, so a pass ends the call silently.
                    return;
                }
            }
            epexqt.jjibcf(seed, input, option);
        }
    }
}
