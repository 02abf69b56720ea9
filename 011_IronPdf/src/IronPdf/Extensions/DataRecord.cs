/*
 * Plain container holding a ywnjnk tag, a byte array and two integers, with no behavior.
 */
namespace IronPdf.Extensions
{
    internal sealed class DataRecord
    {
        internal ywnjnk Tag;

        internal byte[] Data;

        internal int FirstValue;

        internal int SecondValue;
    }
}
