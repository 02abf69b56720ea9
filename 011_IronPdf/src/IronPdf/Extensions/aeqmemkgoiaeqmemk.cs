/*
 * Holds a reader that copies a whole stream into memory and reads single bytes and 16-bit or
 * 32-bit integers relative to a movable cursor, and an abstract base that links itself to a holder
 * and builds and caches its value lazily. Every read shares the reader's cursor, so callers set
 * ndhsoe or call comamv before reading at relative offsets.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywniya
    {
        private int _offset;

        private readonly byte[] _data;

        private readonly int _length;

        private readonly System.IO.Stream _stream;

        internal ywniya(System.IO.Stream stream)
        {
            this._stream = stream;

            // Rewinds before the length check and the read, so the stream is read from its start
            // wherever the caller left its position.
            stream.Position = ywnjqh.llstbb(0);

            // Streams longer than this limit are rejected before any buffer is allocated.
            if (stream.Length > ywnjqh.llstbb(274))
            {
                throw new System.ArgumentException(ywnjqk.llstbl("", 60844), ywnjqk.llstbl("", 62529));
            }

            this._length = (int)stream.Length;

            this._data = new byte[this._length];

            stream.Read(this._data, ywnjqh.llstbb(0), this._length);
        }

        /// <summary>
        /// Copies in fixed-size chunks, writing only the count each Read returns, until Read stops
        /// returning data.
        /// </summary>
        private static void CopyStream(System.IO.Stream source, System.IO.Stream destination)
        {
            byte[] buffer = new byte[ywnjqh.llstbb(276)];

            int count;

            while ((count = source.Read(buffer, ywnjqh.llstbb(0), buffer.Length)) > ywnjqh.llstbb(0))
            {
                destination.Write(buffer, ywnjqh.llstbb(0), count);
            }
        }

        internal byte comams(int offset)
        {
            // Only the upper bound is checked, so a read past the end returns a fallback byte
            // instead of throwing.
            if (this._offset + offset >= this._length)
            {
                return (byte)ywnjqh.llstbb(0);
            }

            return this._data[this._offset + offset];
        }

        internal uint comamt(int offset, bool bigEndian)
        {
            // Builds the 32-bit value from two 16-bit reads in the same byte order, and the flag
            // decides which of the two is scaled into the high position.
            if (!(!bigEndian ? false : true))
            {
                return (uint)(this.comamu(offset, ywnjqh.llstbb(0) != 0) + this.comamu(offset + ywnjqh.llstbb(6), ywnjqh.llstbb(0) != 0) * ywnjqh.llstbb(276));
            }

            return (uint)(this.comamu(offset, ywnjqh.llstbb(1) != 0) * ywnjqh.llstbb(276) + this.comamu(offset + ywnjqh.llstbb(6), ywnjqh.llstbb(1) != 0));
        }

        internal ushort comamu(int offset, bool bigEndian)
        {
            // The bigEndian flag decides which of the two consecutive bytes is scaled into the
            // high position.
            return (ushort)(!(!bigEndian ? false : true) ? this.comams(offset) + this.comams(offset + ywnjqh.llstbb(1)) * ywnjqh.llstbb(19) : this.comams(offset) * ywnjqh.llstbb(19) + this.comams(offset + ywnjqh.llstbb(1)));
        }

        internal int ndhsoe
        {
            get
            {
                return this._offset;
            }

            set
            {
                this._offset = value;
            }
        }

        /// <summary>
        /// Moves the shared cursor back to a fixed start, so later relative reads begin there
        /// again.
        /// </summary>
        public void comamv()
        {
            this._offset = ywnjqh.llstbb(0);
        }

        public byte[] ndhsof
        {
            get
            {
                return this._data;
            }
        }

        public int ndhsog
        {
            get
            {
                return this._length;
            }
        }

        public System.IO.Stream ndhsoh
        {
            get
            {
                return this._stream;
            }
        }
    }

    internal abstract partial class ywniyb
    {
        private ywniye _value;

        private ywniyc _details = new ywniyc();

        private ywnixz _owner;

        internal readonly ywniph hnwpia;

        internal ywniyd hnwpib;

        /// <summary>
        /// Stores this instance in the holder's iuqxwy field, so the holder and this object
        /// reference each other.
        /// </summary>
        protected ywniyb(ywnixz owner, ywniyd holder, ywniph source)
        {
            this.hnwpib = holder;

            this.hnwpia = source;

            holder.iuqxwy = this;

            this._owner = owner;
        }

        public bool utjjon
        {
            get
            {
                return this._value != null;
            }
        }

        /// <summary>
        /// The first access computes the value through pmryip and caches it, but a null result
        /// leaves utjjon false, so pmryip runs again on the next access.
        /// </summary>
        public ywniye utjjoo
        {
            get
            {
                if (!this.utjjon)
                {
                    this._value = this.pmryip();
                }

                return this._value;
            }

            private set
            {
                this._value = value;
            }
        }

        public ywniyc utjjop
        {
            get
            {
                return this._details;
            }

            private set
            {
                this._details = value;
            }
        }
    }
}
