/*
 * hujqxg returns a new oqlhja; the constructor discards both integers.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqlhja : oqlhjb
    {
        internal oqlhja(int first, int second)
        {
        }

        public static oqlhjb hujqxg(int first, int second) => new oqlhja(first, second);
    }
}
