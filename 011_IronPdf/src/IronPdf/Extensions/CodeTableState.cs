/*
 * Holds one source object and four arrays, each sized when an instance is created, as public
 * mutable state with no behavior.
 */
namespace IronPdf.Extensions
{
    internal sealed class CodeTableState
    {
        public vswlnz Source;

        public int[] PrimaryTable = new int[vswqqf.ymnhmm(77)];

        public int[] SecondaryTable = new int[vswqqf.ymnhmm(76)];

        public int[] SymbolValues = new int[vswqqf.ymnhmm(19)];

        public byte[] SymbolLengths = new byte[vswqqf.ymnhmm(19)];
    }
}
