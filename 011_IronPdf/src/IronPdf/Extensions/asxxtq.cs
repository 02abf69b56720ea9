/*
 * Holds mutable data with no behavior: DecodeTable and DecoderState allocate fixed arrays in their
 * constructors, sized from lvmxrj.dykfqh, while DecodeTableSet, BlockInfo and BlockRange only
 * carry fields that start at default values.
 */
namespace IronPdf.Extensions
{
    internal sealed class DecodeTable
    {
        public uint FirstValue;
        public uint SecondValue;
        public readonly uint[] Limits;
        public readonly uint[] Bases;
        public readonly byte[] Lengths;
        public readonly ushort[] Symbols;
        public readonly ushort[] Lookup;

        public DecodeTable()
        {
            // The array fields are readonly, so these references stay fixed for the object's
            // lifetime; elements can be overwritten, but the arrays cannot be replaced or resized.
            Limits = new uint[lvmxrj.dykfqh(35)];
            Bases = new uint[lvmxrj.dykfqh(35)];
            Lengths = new byte[lvmxrj.dykfqh(67)];
            Symbols = new ushort[lvmxrj.dykfqh(67)];
            Lookup = new ushort[lvmxrj.dykfqh(377)];
        }
    }

    /// <summary>
    /// Copying this struct copies only the five references, so every copy shares the same
    /// DecodeTable objects; each field is null until assigned.
    /// </summary>
    internal struct DecodeTableSet
    {
        public DecodeTable FirstTable;
        public DecodeTable SecondTable;
        public DecodeTable ThirdTable;
        public DecodeTable FourthTable;
        public DecodeTable FifthTable;
    }

    internal class BlockInfo
    {
        public byte Kind;
        public uint Start;
        public uint Length;
        public byte Flags;
        public bool IsLast;
    }

    internal class BlockRange
    {
        public uint Start;
        public uint End;
        public bool IsFinished;
        public uint Position;
    }

    internal class DecoderState
    {
        public readonly uint[] Buffer;
        public int Value1;
        public int Value2;
        public int Value3;
        public int Value4;
        public int Value5;
        public int Value6;
        public int Value7;
        public int Value8;
        public int Value9;
        public int Value10;
        public uint BitBuffer;
        public int BitCount;

        public DecoderState()
        {
            // Only Buffer is allocated here; every other field starts at zero.
            Buffer = new uint[lvmxrj.dykfqh(78)];
        }
    }
}
