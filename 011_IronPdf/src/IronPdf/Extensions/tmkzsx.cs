/*
 * Holds three integer constants with the values 1, 2 and 3.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmkzsx
    {
        public const int cxvwup = 1;

        public const int cxvwuq = 2;

        public const int cxvwur = 3;
    }
}
