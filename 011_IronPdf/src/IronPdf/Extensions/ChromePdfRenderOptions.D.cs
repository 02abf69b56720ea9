/*
 * MemoryBlock reads and writes two slots of a record inside a shared byte array through
 * oqlhnr.txyhjk, at offsets from qqwpjd on lkhgyb. Stamp and AddToStamp share the first slot;
 * GetNext and both SetNext overloads share a second slot at a fixed distance past it.
 */
namespace IronPdf.Extensions
{
    using System.Text;

    internal sealed class MemoryBlock : oqlhqm
    {
        internal const int Size = 6;

        internal MemoryBlock(byte[] memory)
            : base(memory)
        {
        }

        internal int Stamp
        {
            get
            {
                // The getter masks the stored value before returning it. The setter writes the
                // value narrowed to short with no mask, so bits outside the mask are stored but
                // never read back here.
                return oqlhnr.txyhjk.wtgbgw(lkhgyb, qqwpjd) & oqlkwl.mkhgyn(164);
            }
            set
            {
                oqlhnr.txyhjk.wtgbha(lkhgyb, qqwpjd, (short)value);
            }
        }

        internal MemoryBlock Initialize(byte[] memory)
        {
            return this.qmugeq<MemoryBlock>(memory);
        }

        /// <summary>
        /// Reads the slot, adds, and writes the sum back. The amount is cast to short first, so
        /// only its low 16 bits count.
        /// </summary>
        internal void AddToStamp(int amount)
        {
            var stamp = oqlhnr.txyhjk.wtgbgw(lkhgyb, qqwpjd);
            stamp += (short)amount;
            oqlhnr.txyhjk.wtgbha(lkhgyb, qqwpjd, stamp);
        }

        internal int GetNext()
        {
            return oqlhnr.txyhjk.wtgbgv(lkhgyb, qqwpjd + oqlkwl.mkhgyn(2));
        }

        /// <summary>
        /// Stores the other block's qqwpjd offset, the same as calling the int overload with it.
        /// </summary>
        internal void SetNext(oqlhqt block)
        {
            this.SetNext(block.qqwpjd);
        }

        internal void SetNext(int address)
        {
            oqlhnr.txyhjk.wtgbha(lkhgyb, qqwpjd + oqlkwl.mkhgyn(2), address);
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Heading ");
            builder.Append(" [Offset: ");
            builder.Append(qqwpjd);
            builder.Append(oqlkwk.mkhgyn(421408));
            builder.Append(oqlkwl.mkhgyn(32));
            builder.Append(", Row: ");
            builder.Append(this.Stamp);
            builder.Append(", Size: ");
            // The label "Size" prints the GetNext slot, and "Row" prints the masked Stamp.
            builder.Append(this.GetNext());
            builder.Append("]");
            return builder.ToString();
        }
    }
}
