/*
 * Groups ten integer slots, a flags word, a status integer and a uint buffer whose length comes
 * from ywnjqh.llstbb(4); the array reference cannot be replaced, but its elements can be written.
 */
namespace IronPdf.Extensions
{
    internal sealed class DecoderState
    {
        public int Value0;
        public int Value1;
        public int Value2;
        public int Value3;
        public int Value4;
        public int Value5;
        public int Value6;
        public int Value7;
        public int Value8;
        public int Value9;
        public uint Flags;
        public int Status;
        public readonly uint[] Buffer = new uint[ywnjqh.llstbb(4)];
    }
}
