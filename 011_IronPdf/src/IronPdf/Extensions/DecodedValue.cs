/*
 * Groups a value with its bit width, a flag and a count, as plain mutable fields.
 */
namespace IronPdf.Extensions
{
    sealed class DecodedValue
    {
        public uint Value;
        public uint BitCount;
        public bool Flag;
        public uint Count;
    }
}
