/*
 * Plain holders (a pair with a value, a flag and two entries; an entry of one reference and three
 * integers; a collection of counters and lists; an immutable status triple) sit beside a bit
 * reader over a byte array. Together Position and BitOffset mark the reader's read point.
 * AdvanceBits moves it, the Peek methods read from it without moving it, and Reset returns it to
 * zero.
 */
namespace IronPdf.Extensions
{
    sealed class NodePair
    {
        private vswqfp value;
        private bool flag;

        private readonly NodeEntry first;

        private readonly NodeEntry second;

        /// <summary>
        /// Both entries are created here into readonly fields, so First and Second are never null
        /// and keep returning the same objects.
        /// </summary>
        internal NodePair()
        {
            this.first = new NodeEntry();
            this.second = new NodeEntry();
        }

        internal vswqfp Value
        {
            get { return value; }
            set { this.value = value; }
        }
        internal bool Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        internal NodeEntry First { get { return this.first; } }
        internal NodeEntry Second { get { return this.second; } }
    }


    sealed class NodeEntry
    {
        private vswqfr reference;
        private int firstValue;
        private int secondValue;
        private int thirdValue;

        internal vswqfr Reference
        {
            get { return reference; }
            set { reference = value; }
        }
        internal int FirstValue
        {
            get { return firstValue; }
            set { firstValue = value; }
        }
        internal int SecondValue
        {
            get { return secondValue; }
            set { secondValue = value; }
        }
        internal int ThirdValue
        {
            get { return thirdValue; }
            set { thirdValue = value; }
        }
    }


    sealed class NodeCollection
    {
        int firstValue;
        int secondValue;
        int thirdValue;

        public int FirstValue
        {
            get { return firstValue; }
            set { firstValue = value; }
        }

        internal int SecondValue
        {
            get { return secondValue; }
            set { secondValue = value; }
        }

        internal int ThirdValue
        {
            get { return thirdValue; }
            set { thirdValue = value; }
        }

        internal System.Collections.Generic.List<NodePair> FirstNodes = new System.Collections.Generic.List<NodePair>();

        internal System.Collections.Generic.List<NodePair> SecondNodes = new System.Collections.Generic.List<NodePair>();

        internal System.Collections.Generic.List<byte> FirstBytes = new System.Collections.Generic.List<byte>();

        internal System.Collections.Generic.List<byte> SecondBytes = new System.Collections.Generic.List<byte>();

        /// <summary>
        /// Its length comes from the lookup call at construction, and every element starts at zero,
        /// while the four lists above start empty.
        /// </summary>
        internal int[] Counts = new int[vswqqf.ymnhmm(35)];
    }



    sealed class InflateStatus
    {
        private readonly int adler32;
        private readonly uint totalOut;
        private readonly vswqfv needAction;

        internal InflateStatus(int adler32, uint totalOut, vswqfv needAction)
        {
            this.adler32 = adler32;
            this.totalOut = totalOut;
            this.needAction = needAction;
        }

        internal int Adler32 { get { return adler32; } }

        internal uint TotalOut { get { return totalOut; } }

        internal vswqfv NeedAction { get { return needAction; } }
    }
}

namespace IronPdf.Extensions
{
    class BitBuffer
    {
        public const int BufferSize = 0x8000;

        /// <summary>
        /// Position indexes Data, and BitOffset holds the leftover bits that AdvanceBits could not
        /// fold into Position.
        /// </summary>
        public int Position;
        public int BitOffset;
        public bool HasExternalData;
        public byte[] Data;

        /// <summary>
        ///   Create an input buffer.
        /// </summary>
        public BitBuffer(bool createBuffer)
        {
            HasExternalData = false;
            // When createBuffer is false, Data stays null until SetData runs, so any Peek before
            // then throws NullReferenceException.
            Data = createBuffer ? new byte[vswqqf.ymnhmm(2638)] : null;
        }

        public void SkipBits(uint bits)
        {
            AdvanceBits(bits);
        }

        public uint PeekValue()
        {
            return Peek16Bits();
        }

        private void SetData(byte[] source)
        {
            // The caller's array itself is stored, not a copy, so later changes the caller makes
            // to it show up in reads.
            Data = source;
            HasExternalData = true;
        }

        public void Reset()
        {
            Position = BitOffset = 0;
        }

        public void AdvanceBits(uint bits)
        {
            // The checked cast throws OverflowException when bits exceeds int.MaxValue, instead of
            // wrapping to a negative count.
            int count = checked((int)bits);
            count += BitOffset;
            // The new bit total, which includes the old offset, is split by a shift and a mask:
            // the high part advances Position and the low part becomes BitOffset.
            Position += count >> vswqqf.ymnhmm(7);
            BitOffset = count & vswqqf.ymnhmm(35);
        }

        public
            uint Peek16Bits()
        {
            // Three consecutive bytes are joined with the byte at Position as most significant,
            // then shifted right by a count derived from BitOffset, then masked. Position is left
            // unchanged, and reading past the end of Data throws IndexOutOfRangeException.
            return (((uint)Data[Position] << vswqqf.ymnhmm(37))
                    | ((uint)Data[Position + 1] << vswqqf.ymnhmm(8))
                    | Data[Position + vswqqf.ymnhmm(6)])
                   >> ((vswqqf.ymnhmm(8) - BitOffset) & vswqqf.ymnhmm(89))
                   & (uint)vswqqf.ymnhmm(278);
        }

        public
            uint Peek32Bits()
        {
            // Four bytes from Position are packed and shifted left by a count taken from
            // BitOffset. A fifth byte, shifted right, fills the low bits that the shift vacated.
            return ((((uint)Data[Position] << vswqqf.ymnhmm(82))
                     | ((uint)Data[Position + 1] << vswqqf.ymnhmm(37))
                     | ((uint)Data[Position + vswqqf.ymnhmm(6)] << vswqqf.ymnhmm(8))
                     | Data[Position + vswqqf.ymnhmm(7)])
                    << (BitOffset & vswqqf.ymnhmm(89))
                    | ((uint)Data[Position + vswqqf.ymnhmm(2)] >> ((vswqqf.ymnhmm(8) - BitOffset) & vswqqf.ymnhmm(89))))
                   & uint.MaxValue;
        }


        private bool IsBeyondLimit(uint bytes)
        {
            // Widening to long keeps the sum from overflowing int.
            return Position + (long)bytes >= vswqqf.ymnhmm(1685);
        }
    }
}
