/*
 * Applies the chain's shared test to the seed with its own constants. When the test fails, it
 * passes input and option, which are not read here, on to epexqc.fachch.
 */
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class epexqb
    {
        internal static bool fmcdry(ulong seed, string input, epexoq option, out string result)
        {
            seed %= (ulong)epeycb.koaerb(599);
            if (seed < (ulong)epeycb.koaerb(600))
            {
                if (seed % (ulong)epeycb.koaerb(601) < (ulong)epeycb.koaerb(5))
                {
                    seed ^= (ulong)epeycb.koaerb(602);
                }
                int num = (seed % (ulong)epeycb.koaerb(158)).ToString(epeyca.koaeqy(102839)).GetHashCode();
                // ToArray followed by Count gives the text length: a hash of -42 gives three
                // characters, plus the length of the appended lookup string.
                if (((num.ToString() + epeyca.koaeqy(102833)).ToArray<char>()).Count<char>() < epeycb.koaerb(4))
                {
                    result = string.Format(epeyca.koaeqy(102816), seed);
                    _ = result.Substring(epeycb.koaerb(1), result.Length - epeycb.koaerb(0));
                    return epeycb.koaerb(1) != 0;
                }
            }
            return epexqc.fachch(seed, input, option, out result);
        }
    }
}
