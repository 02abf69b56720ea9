/*
 * Reports one code to the given seyqty through wamoku and keeps nothing.
 */
namespace IronPdf.Extensions
{
    internal sealed class seyqvn : seyqvf
    {
        public seyqvn(seyqty decompressor)
        {
            decompressor.wamoku((seyqua)seyvvw.vgnykc(94));
        }
    }
}
