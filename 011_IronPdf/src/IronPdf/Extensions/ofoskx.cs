/*
 * Represents an entry keyed by kind, code and value, plus an object number that most constructors
 * and ynpban obtain by registering with jnepyg.avig().amartp when jnepyg is not null. Equals and
 * GetHashCode use only kind, code and value, so entries with different object numbers still match,
 * and ofosky relies on this to find existing entries. eqrfps(Stream) writes idPrefix followed by
 * the object number's bytes, while ynpbao and eqrfpt write nothing.
 */
namespace IronPdf.Extensions
{
    internal class ofoskx : ofoskg, ofoske, ofoskd, ofosig
    {
        private const byte Semicolon = 59;
        private static readonly byte[] firstMarker;
        private static readonly byte[] secondMarker;
        private static readonly byte[] idPrefix;
        private static readonly byte[] lastMarker;
        private readonly int value;
        private int objectNumber;
        private readonly int code;
        private readonly int kind;

        static ofoskx()
        {
            firstMarker = ofoshn.avdh(ofoxdf.ryfcoj(256835));
            lastMarker = ofoshn.avdh(ofoxdf.ryfcoj(256861));
            idPrefix = ofoshn.avdh(ofoxdf.ryfcoj(256856));
            secondMarker = ofoshn.avdh(ofoxdf.ryfcoj(256852));
        }

        /// <summary>
        /// This is the only constructor that takes the object number as given and does not register
        /// with the owner. ofosky uses it for its two seed entries.
        /// </summary>
        protected internal ofoskx(ofosmy owner, int kind, int code, int value, int objectNumber) : base(owner)
        {
            this.kind = kind;
            this.code = code;
            this.value = value;
            this.objectNumber = objectNumber;
        }

        /// <summary>
        /// A null other leaves kind, code and value at zero. The object number stays zero when
        /// jnepyg is null.
        /// </summary>
        public ofoskx(ofosmy owner, ofoskx other) : base(owner)
        {
            if (other != null)
            {
                code = other.eqrfpu();
                kind = other.eqrfpv();
                value = other.eqrfps();
            }

            if (jnepyg != null)
            {
                objectNumber = jnepyg.avig().amartp(this);
            }
        }

        public ofoskx(ofosmy owner, ofoshg source) : base(owner)
        {
            if (source != null)
            {
                kind = source.spftax;
                value = source.spftav;
                code = source.spftaw;
            }

            if (jnepyg != null)
            {
                objectNumber = jnepyg.avig().amartp(this);
            }
        }

        public ofoskx(ofosmy owner, int kind, int code, int value) : base(owner)
        {
            this.kind = kind;
            this.code = code;
            this.value = value;

            if (jnepyg != null)
            {
                objectNumber = jnepyg.avig().amartp(this);
            }
        }

        /// <summary>
        /// Non-ofoskx objects and a mismatched code or kind take the early returns. objectNumber is
        /// never compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is ofoskx))
            {
                return ofoxdg.ryfcoj(0) != 0;
            }

            var other = (ofoskx)obj;
            if (code != other.eqrfpu() || kind != other.eqrfpv())
            {
                return ofoxdg.ryfcoj(0) != 0;
            }

            return value == other.eqrfps();
        }

        public int eqrfps() => value;

        public int eqrfpt() => objectNumber;

        public int eqrfpu() => code;

        /// <summary>
        /// Combines the same three fields that Equals compares, so equal entries get equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => (kind << ofoxdg.ryfcoj(35)) | (code << ofoxdg.ryfcoj(2)) | value;

        public int eqrfpv() => kind;

        /// <summary>
        /// Registers again after base.ynpban runs, which replaces any object number obtained
        /// earlier.
        /// </summary>
        public override void ynpban(ofosmy owner)
        {
            base.ynpban(owner);

            if (jnepyg != null)
            {
                objectNumber = jnepyg.avig().amartp(this);
            }
        }

        /// <summary>
        /// An IOException from either write is swallowed. The stream may then hold only idPrefix,
        /// and the caller gets no error.
        /// </summary>
        public void eqrfps(System.IO.Stream stream)
        {
            try
            {
                stream.Write(idPrefix, ofoxdg.ryfcoj(0), idPrefix.Length);
                var bytes = jiiehb(objectNumber);
                stream.Write(bytes, ofoxdg.ryfcoj(0), bytes.Length);
            }
            catch (System.IO.IOException)
            {
            }
        }

        public override void ynpbao(System.IO.Stream stream)
        {
        }

        public void eqrfpt(System.IO.Stream stream)
        {
        }
    }
}
