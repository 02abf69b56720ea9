/*
 * First link in a chain of seed tests. The seed is reduced using values from epeycb.koaerb and may
 * be answered here with a formatted string; otherwise it is forwarded to epexpz.teejjq.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexpy
    {
        internal static bool oulgxo(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(588);
            if (seed < (ulong)epeycb.koaerb(589))
            {
                if (seed % (ulong)epeycb.koaerb(590) < (ulong)epeycb.koaerb(25))
                {
                    seed ^= (ulong)epeycb.koaerb(591);
                }
                // Only the reduced seed feeds this hash. String hash codes are not promised to
                // stay the same between processes, so this test can take a different branch from
                // one run to the next.
                int num = (seed % (ulong)epeycb.koaerb(592)).ToString(epeyca.koaeqy(102570)).GetHashCode();
                if (((num.ToString() + epeyca.koaeqy(102568)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(102563), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexpz.teejjq(seed, input, option, out result);
        }
    }
}
