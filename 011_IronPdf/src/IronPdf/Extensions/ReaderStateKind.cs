/*
 * Integer codes for reader states, with Unset as -1, then Start, Object, Property and Array.
 */
namespace IronPdf.Extensions
{
    internal class ReaderStateKind
    {
        public const int Unset = -1;
        public const int Start = 0;
        public const int Object = 1;
        public const int Property = 2;
        public const int Array = 3;

        public ReaderStateKind()
        {
        }
    }
}
