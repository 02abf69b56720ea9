/*
 * Int constants for 1, 2 and 5 through 8; as const values they are compiled into each caller.
 */
namespace IronPdf.Extensions
{
    abstract class IntConstants
    {
        public const int One = 1;
        public const int Two = 2;
        public const int Five = 5;
        public const int Six = 6;
        public const int Seven = 7;
        public const int Eight = 8;
    }
}
