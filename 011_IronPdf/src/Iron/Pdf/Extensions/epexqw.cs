/*
 * Applies the void seed test and, unless it returns early, forwards to epexqx.lvpxah.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqw
    {
        internal static void ywlqem(ulong seed, string input, epexoq option)
        {
            seed %= (ulong)epeycb.koaerb(680);
            if (seed < (ulong)epeycb.koaerb(681))
            {
                if (seed % (ulong)epeycb.koaerb(682) < (ulong)epeycb.koaerb(29))
                {
                    seed ^= (ulong)epeycb.koaerb(683);
                }
                // The remainder, not the full seed, is formatted and hashed, so seeds that share a
                // remainder take the same branch within one process.
                int num = (seed % (ulong)epeycb.koaerb(684)).ToString(epeyca.koaeqy(103666)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103649)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    return;
                }
            }
            epexqx.lvpxah(seed, input, option);
        }
    }
}
