/*
 * Walks records of one fixed size stored in a byte array, one record per step, much as BytePointer
 * walks single bytes. The same stride constant is used in the indexer and in +, -, ++ and --, so
 * indexing by i and adding i land on the same record. Value and Extra read single bytes near the
 * record start, and Link packs four of the record's bytes into a lmbvas.ypvdtr over the same
 * array. Converting to and from BytePointer keeps offset and array, so a byte view and a record
 * view share storage.
 */
using System;

namespace IronPdf.Extensions
{
    internal struct StatePointer
    {
        /// <summary>
        /// Its array is null, so Value, Extra and Link throw on it; only its offset counts in ==
        /// and !=.
        /// </summary>
        public static readonly StatePointer Null = new StatePointer((uint)lmbyhb.ykscjw(0), null);

        public uint Offset;

        public byte[] Buffer;

        public const int FieldCount = 6;

        public StatePointer(uint offset, byte[] buffer)
        {
            this.Offset = offset;
            this.Buffer = buffer;
        }

        public byte Value
        {
            get
            {
                // Offset is cast to int before indexing, so in an unchecked context an offset
                // above int.MaxValue turns negative and the access throws.
                return this.Buffer[(int)this.Offset];
            }
            set
            {
                this.Buffer[(int)this.Offset] = value;
            }
        }

        public byte Extra
        {
            get
            {
                return this.Buffer[(int)this.Offset + lmbyhb.ykscjw(1)];
            }
            set
            {
                this.Buffer[(int)this.Offset + lmbyhb.ykscjw(1)] = value;
            }
        }

        /// <summary>
        /// The getter ORs four bytes, each shifted by its own amount, into one offset for a new
        /// lmbvas.ypvdtr over this pointer's array. The setter stores the low byte of value.nfkbon,
        /// shifted right by the matching amount, at each of the same four positions; the assigned
        /// value's own array is not stored.
        /// </summary>
        public lmbvas.ypvdtr Link
        {
            get
            {
                return new lmbvas.ypvdtr(this.Buffer[(int)this.Offset + lmbyhb.ykscjw(7)] | (uint)this.Buffer[(int)this.Offset + lmbyhb.ykscjw(18)] << lmbyhb.ykscjw(2) | (uint)this.Buffer[(int)this.Offset + lmbyhb.ykscjw(8)] << lmbyhb.ykscjw(35) | (uint)this.Buffer[(int)this.Offset + lmbyhb.ykscjw(32)] << lmbyhb.ykscjw(86), this.Buffer);
            }
            set
            {
                this.Buffer[(int)this.Offset + lmbyhb.ykscjw(7)] = (byte)value.nfkbon;
                this.Buffer[(int)this.Offset + lmbyhb.ykscjw(18)] = (byte)(value.nfkbon >> lmbyhb.ykscjw(2));
                this.Buffer[(int)this.Offset + lmbyhb.ykscjw(8)] = (byte)(value.nfkbon >> lmbyhb.ykscjw(35));
                this.Buffer[(int)this.Offset + lmbyhb.ykscjw(32)] = (byte)(value.nfkbon >> lmbyhb.ykscjw(86));
            }
        }

        public StatePointer this[int offset]
        {
            get
            {
                // The offset times the stride is computed in int and added to the uint Offset as a
                // long, then cast to uint, so a negative offset steps back by whole records; a new
                // pointer is returned and this one is unchanged.
                return new StatePointer((uint)(this.Offset + offset * lmbyhb.ykscjw(30)), this.Buffer);
            }
        }

        public static implicit operator StatePointer(BytePointer pointer)
        {
            return new StatePointer(pointer.Offset, pointer.Buffer);
        }

        /// <summary>
        /// Returns a moved copy; the caller's variable changes only when the result is assigned
        /// back, as in state = state + 1 or state++.
        /// </summary>
        public static StatePointer operator +(StatePointer state, int offset)
        {
            state.Offset = (uint)(state.Offset + offset * lmbyhb.ykscjw(30));
            return state;
        }

        public static StatePointer operator ++(StatePointer state)
        {
            state.Offset += (uint)lmbyhb.ykscjw(30);
            return state;
        }

        public static StatePointer operator -(StatePointer state, int offset)
        {
            state.Offset = (uint)(state.Offset - offset * lmbyhb.ykscjw(30));
            return state;
        }

        public static StatePointer operator --(StatePointer state)
        {
            state.Offset -= (uint)lmbyhb.ykscjw(30);
            return state;
        }

        /// <summary>
        /// Only &lt;=, &gt;=, == and != are defined here, so &lt; and &gt; cannot be used on record
        /// pointers.
        /// </summary>
        public static bool operator <=(StatePointer state1, StatePointer state2)
        {
            return (state1.Offset > state2.Offset ? 1 : 0) == lmbyhb.ykscjw(0);
        }

        public static bool operator >=(StatePointer state1, StatePointer state2)
        {
            return (state1.Offset < state2.Offset ? 1 : 0) == lmbyhb.ykscjw(0);
        }

        public static bool operator ==(StatePointer state1, StatePointer state2)
        {
            return state1.Offset == state2.Offset;
        }

        public static bool operator !=(StatePointer state1, StatePointer state2)
        {
            return (state1.Offset == state2.Offset ? 1 : 0) == lmbyhb.ykscjw(0);
        }

        /// <summary>
        /// Matches == by comparing Offset only; a non-StatePointer falls back to ValueType.Equals,
        /// and GetHashCode hashes the same Offset so equal pointers hash alike.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is StatePointer))
            {
                return base.Equals(obj);
            }
            return ((StatePointer)obj).Offset == this.Offset;
        }

        public override int GetHashCode()
        {
            return this.Offset.GetHashCode();
        }
    }

}
