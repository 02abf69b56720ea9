/*
 * Integer codes for reader states; only the end-of-object code is negative.
 */
namespace IronPdf.Extensions
{
    class JsonReaderState
    {
        public const int RootValue = 0;
        public const int Array = 1;
        public const int EndArray = 2;
        public const int Object = 3;
        public const int EndObject = -1;
    }
}
