/*
 * Defines two value-type cursors, each pairing a byte array with a uint offset, and a block header
 * whose fields live in shared memory. BytePointer addresses single bytes. StatePointer addresses
 * fixed-stride records, each made of a symbol byte, a frequency byte and a four-byte successor
 * reference. Implicit conversions turn one cursor into the other, or build one from ywnjhe and
 * ywnjhf.doueqn values, and the new cursor shares the same array reference. Arithmetic on either
 * cursor returns a moved copy, and each comparison looks only at Offset; BlockHeader reads and
 * writes a count and a next link through ywnjer.pjnlhs at its txyvpn position in gemhbl.
 */
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Byte cursor into a shared array; because it is a struct, the operators below move a copy and
    /// leave the caller's variable unchanged unless the result is assigned back.
    /// </summary>
    internal struct BytePointer
    {
        public uint Offset;

        public byte[] Buffer;

        public const int Size = 1;

        public BytePointer(uint offset, byte[] buffer)
        {
            Offset = offset;
            Buffer = buffer;
        }

        /// <summary>
        /// Reads or writes the byte at Offset plus the given relative offset, so p[0] is the byte
        /// under the cursor and p[2] is two bytes ahead; a cursor whose Buffer is null throws on
        /// access.
        /// </summary>
        public byte this[int offset]
        {
            get
            {
                return Buffer[Offset + offset];
            }
            set
            {
                Buffer[Offset + offset] = value;
            }
        }

        /// <summary>
        /// Copies the node's chwwnm as the offset and chwwnn as the buffer, so the new cursor and
        /// the node point into the same array.
        /// </summary>
        public static implicit operator BytePointer(ywnjhe memoryNode)
        {
            return new BytePointer(memoryNode.chwwnm, memoryNode.chwwnn);
        }

        /// <summary>
        /// Builds a cursor from a doueqn context, using kqvlhh as the offset and kqvlhi as the
        /// array.
        /// </summary>
        public static implicit operator BytePointer(ywnjhf.doueqn context)
        {
            return new BytePointer(context.kqvlhh, context.kqvlhi);
        }

        /// <summary>
        /// Reinterprets a state record's start as a byte position in the same buffer, with no
        /// change of offset.
        /// </summary>
        public static implicit operator BytePointer(StatePointer state)
        {
            return new BytePointer(state.Offset, state.Buffer);
        }

        /// <summary>
        /// The sum is taken as long and then cast back to uint, so a negative step moves the cursor
        /// backward, for example Offset 10 plus -3 gives 7.
        /// </summary>
        public static BytePointer operator +(BytePointer pointer, int offset)
        {
            pointer.Offset = (uint)(pointer.Offset + offset);
            return pointer;
        }

        public static BytePointer operator +(BytePointer pointer, uint offset)
        {
            pointer.Offset += offset;
            return pointer;
        }

        public static BytePointer operator ++(BytePointer pointer)
        {
            pointer.Offset += (uint)ywnjqh.llstbb(1);
            return pointer;
        }

        /// <summary>
        /// Mirrors the int addition; subtracting more than Offset wraps around to a large uint in
        /// the default unchecked context.
        /// </summary>
        public static BytePointer operator -(BytePointer pointer, int offset)
        {
            pointer.Offset = (uint)(pointer.Offset - offset);
            return pointer;
        }

        public static BytePointer operator -(BytePointer pointer, uint offset)
        {
            pointer.Offset -= offset;
            return pointer;
        }

        /// <summary>
        /// Steps back by ywnjqh.llstbb(1), the same amount that ++ moves forward, so the two must
        /// stay matched.
        /// </summary>
        public static BytePointer operator --(BytePointer pointer)
        {
            pointer.Offset -= (uint)ywnjqh.llstbb(1);
            return pointer;
        }

        /// <summary>
        /// Returns the distance in bytes as uint, so if pointer1 lies before pointer2 the result
        /// wraps to a large number instead of going negative.
        /// </summary>
        public static uint operator -(BytePointer pointer1, BytePointer pointer2)
        {
            return pointer1.Offset - pointer2.Offset;
        }

        public static bool operator <(BytePointer pointer1, BytePointer pointer2)
        {
            return pointer1.Offset < pointer2.Offset;
        }

        /// <summary>
        /// Written as a test on whether pointer1 is greater, comparing that 0/1 outcome against
        /// ywnjqh.llstbb(0); the Buffer is ignored.
        /// </summary>
        public static bool operator <=(BytePointer pointer1, BytePointer pointer2)
        {
            return (pointer1.Offset > pointer2.Offset ? 1 : 0) == ywnjqh.llstbb(0);
        }

        public static bool operator >(BytePointer pointer1, BytePointer pointer2)
        {
            return pointer1.Offset > pointer2.Offset;
        }

        public static bool operator >=(BytePointer pointer1, BytePointer pointer2)
        {
            return (pointer1.Offset < pointer2.Offset ? 1 : 0) == ywnjqh.llstbb(0);
        }

        /// <summary>
        /// Only Offset is compared, so cursors into different arrays at the same offset count as
        /// equal, and so does any cursor whose offset equals Null's.
        /// </summary>
        public static bool operator ==(BytePointer pointer1, BytePointer pointer2)
        {
            return pointer1.Offset == pointer2.Offset;
        }

        public static bool operator !=(BytePointer pointer1, BytePointer pointer2)
        {
            return (pointer1.Offset == pointer2.Offset ? 1 : 0) == ywnjqh.llstbb(0);
        }

        /// <summary>
        /// A boxed BytePointer matches on Offset alone, like ==; any other object falls through to
        /// the ValueType comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            int mismatch;
            if (obj is BytePointer)
            {
                mismatch = 0;
            }
            else
            {
                mismatch = 1;
            }

            if (mismatch == 0)
            {
                return ((BytePointer)obj).Offset == Offset;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// Hashes Offset only, which keeps hashing consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return Offset.GetHashCode();
        }

        /// <summary>
        /// Sentinel with a null array, meant to be compared against with == rather than indexed.
        /// </summary>
        public static readonly BytePointer Null = new BytePointer((uint)ywnjqh.llstbb(0), null);
    }

    /// <summary>
    /// Cursor over fixed-size state records; Symbol and Frequency sit at the first two bytes of the
    /// record at Offset.
    /// </summary>
    internal struct StatePointer
    {
        public uint Offset;

        public byte[] Buffer;

        public const int Size = 6;

        public StatePointer(uint offset, byte[] buffer)
        {
            Offset = offset;
            Buffer = buffer;
        }

        public byte Symbol
        {
            get
            {
                return Buffer[(int)Offset];
            }
            set
            {
                Buffer[(int)Offset] = value;
            }
        }

        public byte Frequency
        {
            get
            {
                return Buffer[(int)Offset + ywnjqh.llstbb(1)];
            }
            set
            {
                Buffer[(int)Offset + ywnjqh.llstbb(1)] = value;
            }
        }

        /// <summary>
        /// The getter assembles a uint from four bytes at ywnjqh.llstbb-chosen positions and shifts
        /// and wraps it with the same Buffer. The setter splits value.kqvlhh back into those same
        /// positions with the same shifts, so any change to one side must be made to the other.
        /// </summary>
        public ywnjhf.doueqn Successor
        {
            get
            {
                return new ywnjhf.doueqn
                (Buffer[(int)Offset + ywnjqh.llstbb(6)] | (uint)Buffer[(int)Offset + ywnjqh.llstbb(7)] << ywnjqh.llstbb(8)
                | (uint)Buffer[(int)Offset + ywnjqh.llstbb(2)] << ywnjqh.llstbb(37)
                | (uint)Buffer[(int)Offset + ywnjqh.llstbb(29)] << ywnjqh.llstbb(82), Buffer);
            }
            set
            {
                Buffer[(int)Offset + ywnjqh.llstbb(6)] = (byte)value.kqvlhh;
                Buffer[(int)Offset + ywnjqh.llstbb(7)] = (byte)(value.kqvlhh >> ywnjqh.llstbb(8));
                Buffer[(int)Offset + ywnjqh.llstbb(2)] = (byte)(value.kqvlhh >> ywnjqh.llstbb(37));
                Buffer[(int)Offset + ywnjqh.llstbb(29)] = (byte)(value.kqvlhh >> ywnjqh.llstbb(82));
            }
        }

        /// <summary>
        /// Returns the record that lies offset records away, stepping by offset times
        /// ywnjqh.llstbb(5); +, -, ++ and -- use the same stride and must agree with it.
        /// </summary>
        public StatePointer this[int offset]
        {
            get
            {
                return new StatePointer((uint)(Offset + offset * ywnjqh.llstbb(5)), Buffer);
            }
        }

        public static implicit operator StatePointer(BytePointer pointer)
        {
            return new StatePointer(pointer.Offset, pointer.Buffer);
        }

        public static StatePointer operator +(StatePointer state, int offset)
        {
            state.Offset = (uint)(state.Offset + offset * ywnjqh.llstbb(5));
            return state;
        }

        public static StatePointer operator ++(StatePointer state)
        {
            state.Offset += (uint)ywnjqh.llstbb(5);
            return state;
        }

        public static StatePointer operator -(StatePointer state, int offset)
        {
            state.Offset = (uint)(state.Offset - offset * ywnjqh.llstbb(5));
            return state;
        }

        public static StatePointer operator --(StatePointer state)
        {
            state.Offset -= (uint)ywnjqh.llstbb(5);
            return state;
        }

        public static bool operator <=(StatePointer state1, StatePointer state2)
        {
            return (state1.Offset > state2.Offset ? 1 : 0) == ywnjqh.llstbb(0);
        }

        public static bool operator >=(StatePointer state1, StatePointer state2)
        {
            return (state1.Offset < state2.Offset ? 1 : 0) == ywnjqh.llstbb(0);
        }

        /// <summary>
        /// As with BytePointer, only Offset decides equality, and the Buffer is not compared.
        /// </summary>
        public static bool operator ==(StatePointer state1, StatePointer state2)
        {
            return state1.Offset == state2.Offset;
        }

        public static bool operator !=(StatePointer state1, StatePointer state2)
        {
            return (state1.Offset == state2.Offset ? 1 : 0) == ywnjqh.llstbb(0);
        }

        public override bool Equals(object obj)
        {
            int mismatch;
            if (obj is StatePointer)
            {
                mismatch = 0;
            }
            else
            {
                mismatch = 1;
            }

            if (mismatch == 0)
            {
                return ((StatePointer)obj).Offset == Offset;
            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return Offset.GetHashCode();
        }

        public static readonly StatePointer Null = new StatePointer((uint)ywnjqh.llstbb(0), null);
    }

    /// <summary>
    /// View over a header stored in the memory array given to the base ywnjhm, located at txyvpn
    /// within gemhbl.
    /// </summary>
    internal sealed class BlockHeader : ywnjhm
    {
        internal const int Size = 6;

        internal BlockHeader(byte[] memory): base(memory)
        {
        }

        /// <summary>
        /// The getter masks the stored short with ywnjqh.llstbb(277). The setter casts to short, so
        /// bits above 16 are dropped before the write.
        /// </summary>
        internal int Count
        {
            get
            {
                return ywnjer.pjnlhs.lfxjao(gemhbl, txyvpn) & ywnjqh.llstbb(277);
            }

            set
            {
                ywnjer.pjnlhs.lfxjaz(gemhbl, txyvpn, (short)value);
            }
        }

        internal BlockHeader Initialize(byte[] memory)
        {
            return this.ngqoem<BlockHeader>(memory);
        }

        /// <summary>
        /// Reads the raw short without the mask the Count getter applies, adds amount with 16-bit
        /// wraparound, and writes the result back to the same position.
        /// </summary>
        internal void IncrementCount(int amount)
        {
            short count = ywnjer.pjnlhs.lfxjao(gemhbl, txyvpn);
            count += (short)amount;
            ywnjer.pjnlhs.lfxjaz(gemhbl, txyvpn, count);
        }

        /// <summary>
        /// The next link is stored ywnjqh.llstbb(6) bytes past txyvpn, the same position SetNext
        /// writes.
        /// </summary>
        internal int GetNext()
        {
            return ywnjer.pjnlhs.lfxjan(gemhbl, txyvpn + ywnjqh.llstbb(6));
        }

        /// <summary>
        /// Links to another node by storing that node's txyvpn position.
        /// </summary>
        internal void SetNext(ywnjht node)
        {
            SetNext(node.txyvpn);
        }

        internal void SetNext(int next)
        {
            ywnjer.pjnlhs.lfxjaz(gemhbl, txyvpn + ywnjqh.llstbb(6), next);
        }

        /// <summary>
        /// Builds a debug string from ywnjqk.llstbl pieces interleaved with the position,
        /// ywnjqh.llstbb(5), the masked Count and the next link.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ywnjqk.llstbl("", 61538));
            builder.Append(ywnjqk.llstbl("", 58710));
            builder.Append(txyvpn);
            builder.Append(ywnjqk.llstbl("", 61306));
            builder.Append(ywnjqh.llstbb(5));
            builder.Append(ywnjqk.llstbl("", 61793));
            builder.Append(Count);
            builder.Append(ywnjqk.llstbl("", 57695));
            builder.Append(GetNext());
            builder.Append(ywnjqk.llstbl("", 59133));
            return builder.ToString();
        }
    }
}
