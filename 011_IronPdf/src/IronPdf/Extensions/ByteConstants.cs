/*
 * Byte constants zero through three, kept in an abstract class that cannot be instantiated.
 */
namespace IronPdf.Extensions
{
    abstract class ByteConstants
    {
        public const byte Zero = 0;
        public const byte One = 1;
        public const byte Two = 2;
        public const byte Three = 3;
    }
}
