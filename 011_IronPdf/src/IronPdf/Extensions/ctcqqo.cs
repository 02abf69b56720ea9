/*
 * Holds five integer constants with the values 0, 0, 2, 3 and 4.
 */
namespace IronPdf.Extensions
{
    internal sealed class ctcqqo
    {
        public const int rkkqgm = 0;
        public const int rkkqgn = 0;
        public const int rkkqgo = 2;
        public const int rkkqgp = 3;
        public const int rkkqgq = 4;
    }
}
