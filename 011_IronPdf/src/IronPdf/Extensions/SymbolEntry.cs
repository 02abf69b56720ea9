/*
 * Mutable class pairing a code and value with kind, length and set marker.
 */
namespace IronPdf.Extensions
{
    internal class SymbolEntry {
        public byte Kind;
        public uint Code;
        public uint Value;
        public byte Length;
        public bool IsSet;
    }
}
