/*
 * Void seed stage between epexqu and epexqw; input and option are only passed along.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqv
    {
        internal static void cwoapv(ulong seed, string input, epexoq option)
        {
            seed %= (ulong)epeycb.koaerb(676);
            if (seed < (ulong)epeycb.koaerb(677))
            {
                // The XOR comes after the bound check and is not followed by another one, so the
                // forwarded seed may exceed that bound.
                if (seed % (ulong)epeycb.koaerb(217) < (ulong)epeycb.koaerb(30))
                {
                    seed ^= (ulong)epeycb.koaerb(678);
                }
                int num = (seed % (ulong)epeycb.koaerb(679)).ToString(epeyca.koaeqy(103618)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(103616)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    return;
                }
            }
            epexqw.ywlqem(seed, input, option);
        }
    }
}
