/*
 * Emulates a byte pointer by pairing a byte array with a uint offset into it. Because it is a
 * struct, every arithmetic operator works on a copy and returns it, leaving the operand unchanged;
 * only the indexer setter writes through to the shared array. Conversions from lmbvar,
 * lmbvas.ypvdtr and StatePointer copy an offset and an array reference, so the result addresses
 * the same bytes as its source. Comparison, equality and hashing look only at Offset and ignore
 * which array is referenced.
 */
using System;

namespace IronPdf.Extensions
{
    internal struct BytePointer
    {

        /// <summary>
        /// A cached null pointer.
        /// </summary>
        public static readonly BytePointer Null = new BytePointer((uint)lmbyhb.ykscjw(0), null);

        public uint Offset;

        public byte[] Buffer;

        public const int ElementSize = 1;

        public BytePointer(uint offset, byte[] buffer)
        {
            this.Offset = offset;
            this.Buffer = buffer;
        }

        /// <summary>
        /// The uint Offset plus the int argument is evaluated as long, so a negative argument
        /// reaches earlier bytes: Offset 10 with index -3 reads Buffer[7]. A result below zero or
        /// past the array end throws IndexOutOfRangeException.
        /// </summary>
        public byte this[int offset]
        {
            get
            {
                return this.Buffer[this.Offset + offset];
            }
            set
            {
                this.Buffer[this.Offset + offset] = value;
            }
        }

        public static implicit operator BytePointer(lmbvar memoryNode)
        {
            return new BytePointer(memoryNode.yjatkz, memoryNode.yjatla);
        }

        public static implicit operator BytePointer(lmbvas.ypvdtr context)
        {
            return new BytePointer(context.nfkbon, context.nfkboo);
        }

        public static implicit operator BytePointer(StatePointer state)
        {
            return new BytePointer(state.Offset, state.Buffer);
        }

        /// <summary>
        /// The sum is taken in int and cast back to uint, so in an unchecked context stepping
        /// before zero wraps: Offset 2 plus -5 gives 4294967293.
        /// </summary>
        public static BytePointer operator +(BytePointer pointer, int offset)
        {
            pointer.Offset = (uint)((int)pointer.Offset + offset);
            return pointer;
        }

        public static BytePointer operator +(BytePointer pointer, uint offset)
        {
            pointer.Offset += offset;
            return pointer;
        }

        public static BytePointer operator ++(BytePointer pointer)
        {
            pointer.Offset += (uint)lmbyhb.ykscjw(1);
            return pointer;
        }

        public static BytePointer operator -(BytePointer pointer, int offset)
        {
            pointer.Offset = (uint)((int)pointer.Offset - offset);
            return pointer;
        }

        public static BytePointer operator -(BytePointer pointer, uint offset)
        {
            pointer.Offset -= offset;
            return pointer;
        }

        public static BytePointer operator --(BytePointer pointer)
        {
            pointer.Offset -= (uint)lmbyhb.ykscjw(1);
            return pointer;
        }

        /// <summary>
        /// Returns the distance in bytes; in an unchecked context a smaller left operand wraps to a
        /// large uint instead of going negative, so 5 - 8 gives 4294967293.
        /// </summary>
        public static uint operator -(BytePointer pointer1, BytePointer pointer2)
        {
            return pointer1.Offset - pointer2.Offset;
        }

        public static bool operator <(BytePointer pointer1, BytePointer pointer2)
        {
            return pointer1.Offset < pointer2.Offset;
        }

        public static bool operator <=(BytePointer pointer1, BytePointer pointer2)
        {
            return (pointer1.Offset > pointer2.Offset ? 1 : 0) == lmbyhb.ykscjw(0);
        }

        public static bool operator >(BytePointer pointer1, BytePointer pointer2)
        {
            return pointer1.Offset > pointer2.Offset;
        }

        public static bool operator >=(BytePointer pointer1, BytePointer pointer2)
        {
            return (pointer1.Offset < pointer2.Offset ? 1 : 0) == lmbyhb.ykscjw(0);
        }

        public static bool operator ==(BytePointer pointer1, BytePointer pointer2)
        {
            return pointer1.Offset == pointer2.Offset;
        }

        public static bool operator !=(BytePointer pointer1, BytePointer pointer2)
        {
            return (pointer1.Offset == pointer2.Offset ? 1 : 0) == lmbyhb.ykscjw(0);
        }

        /// <summary>
        /// A boxed BytePointer compares by Offset just as == does, and any other object falls back
        /// to ValueType.Equals; GetHashCode hashes the same Offset, so equal pointers hash alike.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is BytePointer))
            {
                return base.Equals(obj);
            }
            return ((BytePointer)obj).Offset == this.Offset;
        }

        public override int GetHashCode()
        {
            return this.Offset.GetHashCode();
        }
    }
}
