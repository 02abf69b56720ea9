/*
 * Plain mutable record for one symbol: kind, value, extra value, bit count and last flag.
 */
namespace IronPdf.Extensions
{
    internal sealed class SymbolInfo
    {

        public byte Kind;

        public uint Value;

        public uint Extra;

        public byte BitCount;

        public bool IsLast;
    }
}
