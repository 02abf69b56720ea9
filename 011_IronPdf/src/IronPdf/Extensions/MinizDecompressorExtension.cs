/*
 * Four plain mutable classes that hold state only, with public fields and no methods; none of them
 * refers to another, so any code that uses them must keep their fields consistent itself.
 */
namespace IronPdf.Extensions
{
    internal sealed class HuffmanTable
    {
        public uint MinCodeLength;
        public uint MaxCodeLength;
        /// <summary>
        /// FirstCodes and FirstIndexes are sized by the same call with the same argument, so they
        /// have equal lengths when constructed.
        /// </summary>
        public readonly uint[] FirstCodes = new uint[ggakdd.aibjvo(35)];
        public readonly uint[] FirstIndexes = new uint[ggakdd.aibjvo(35)];

        /// <summary>
        /// CodeLengths and LookUp also share one length.
        /// </summary>
        public readonly byte[] CodeLengths = new byte[ggakdd.aibjvo(53)];
        public readonly ushort[] LookUp = new ushort[ggakdd.aibjvo(53)];

        public readonly ushort[] Symbols = new ushort[ggakdd.aibjvo(377)];
    }

    internal class BlockInfo
    {
        public byte BlockType;
        public uint Length;
        public uint Position;
        public byte Header;
        public bool IsFinal;
    }

    internal class BitBufferState
    {
        public uint BitBuffer;
        public uint BitCount;
        public bool EndOfInput;
        public uint InputPosition;
    }

    internal class DecompressorState
    {
        public int State;
        public int NumBits;
        public int HeaderByte0;
        public int HeaderByte1;
        public int Final;
        public int BlockType;
        public int Distance;
        public int Counter;
        public int NumExtra;
        public int DistanceFromStart;
        /// <summary>
        /// Readonly fixes only the array reference, so callers can still overwrite its elements.
        /// </summary>
        public readonly uint[] TableSizes = new uint[ggakdd.aibjvo(76)];
        public uint Adler32;
        public int CheckAdler32;
    }
}
