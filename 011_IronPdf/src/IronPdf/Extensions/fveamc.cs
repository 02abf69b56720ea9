/*
 * Reads a flag word and up to two optional numbers through the wqeqqn override. In hdorhk mode it
 * reads only the flag word from the reader, and both numbers stay null. Otherwise the flags come
 * from the inherited hdorhn, and each number is read only when its bit is set.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class fveamc : fveamw
    {
        private ushort flags;
        private int? intValue;
        private short? shortValue;

        /// <summary>
        /// Initializes a new instance of the IronPdf.Extensions.fveamc class.
        /// </summary>
        public fveamc(fveamw owner, fvealr source) : base(owner, source, (fveamf)fvedlp.igfdbs(14)) { }

        protected sealed override void wqeqqn(fveacg reader)
        {
            if (this.hdorhk)
            {
                this.Flags = reader.eetsjt(fvedlp.igfdbs(03));
                return;
            }

            this.Flags = this.hdorhn;

            // The Int32 must be read before the Int16 because the reader is consumed in order.
            if (this.HasFlag((ushort)fvedlp.igfdbs(02)))
                this.gpoogv = reader.ReadInt32();

            if (this.HasFlag((ushort)fvedlp.igfdbs(04)))
                this.gpoogw = reader.ReadInt16();
        }

        private ushort Flags { get => this.flags; set => this.flags = value; }
        private bool HasFlag(ushort mask) => (this.Flags & mask) == mask;
        internal int? gpoogv { get => this.intValue; private set => this.intValue = value; }
        internal short? gpoogw { get => this.shortValue; private set => this.shortValue = value; }
    }
}
