/*
 * Holds a flag word and optional numeric values for one record kind, and turns flag bits into
 * boolean answers. Most answers depend on the inherited hdorhk state. SkipExtendedHeader reads
 * past a header from a fveacg reader and rejects one with an unexpected value.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class fvealz : fveamw
    {
        private ushort flags;
        private int? secondsValue;
        private short? shortValue;
        private int? dayValue;
        private byte? byteValue;

        /// <summary>Initializes a new instance of the IronPdf.Extensions.fvealz class.</summary>
        public fvealz(fveamw owner, fvealr source) : base(owner, source, (fveamf)fvedlp.igfdbs(02)) { }

        private void SkipExtendedHeader(fveacg reader)
        {
            // The first value is read only to move past it.
            reader.eetsjt(fvedlp.igfdbs(03));

            if (reader.eetsjt(fvedlp.igfdbs(03)) != fvedlp.igfdbs(01))
                throw new fveajp(fvedlo.igfdbp(626173));

            var options = reader.eetsjt(fvedlp.igfdbs(03));

            // Each option bit triggers its own skip, so both blocks, one, or neither may be
            // consumed, in this order.
            if ((options & fvedlp.igfdbs(01)) == fvedlp.igfdbs(01))
                reader.eetsjq(fvedlp.igfdbs(14));

            if ((options & fvedlp.igfdbs(02)) == fvedlp.igfdbs(02))
                reader.eetsjq(fvedlp.igfdbs(14));
        }

        /// <summary>
        /// True only when every bit in mask is set, so a zero mask is always true.
        /// </summary>
        private bool HasFlag(ushort mask) => (this.Flags & mask) == mask;

        private ushort Flags { get => this.flags; set => this.flags = value; }
        internal int? egqecr { get => this.secondsValue; private set => this.secondsValue = value; }
        internal short? egqecs { get => this.shortValue; private set => this.shortValue = value; }
        internal int? egqect { get => this.dayValue; private set => this.dayValue = value; }

        private byte? ByteValue { get => this.byteValue; set => this.byteValue = value; }

        /// <summary>
        /// Null when hdorhk is set, so callers can tell an unknown answer from false.
        /// </summary>
        public bool? egqecv => hdorhk ? (bool?)null : this.HasFlag((ushort)fvedlp.igfdbs(47));

        /// <summary>
        /// With hdorhk set, the helper value is compared with itself, so the result is false.
        /// </summary>
        public bool egqecw => (hdorhk ? fvedlp.igfdbs(0) : this.HasFlag((ushort)fvedlp.igfdbs(35)) ? 1 : 0) != fvedlp.igfdbs(0);

        public bool egqecx => this.HasFlag((ushort)(hdorhk ? fvedlp.igfdbs(1) : fvedlp.igfdbs(1)));

        /// <summary>
        /// With hdorhk set, this reports whether egqecr holds a value instead of testing a flag.
        /// </summary>
        public bool egqecy
            => ((this.hdorhk ? this.egqecr.HasValue : this.HasFlag((ushort)fvedlp.igfdbs(16))) ? 1 : 0) != fvedlp.igfdbs(0);

        public bool egqecz => this.HasFlag((ushort)(hdorhk ? fvedlp.igfdbs(13) : fvedlp.igfdbs(04)));
    }
}
