namespace IronPdf.Extensions
{
    /// <summary>
    /// Class fvdusf.
    /// </summary>
    /// <seealso cref="fvdusa" />
#pragma warning disable SA1600 // Elements should be documented
    internal sealed class fvdusf : fvdusa
    {
        /// <summary>
        /// The encoded data.
        /// </summary>
        private byte[] encodedData;

        /// <summary>
        /// The first part of the parsed value.
        /// </summary>
        private fvduys primaryPart;

        /// <summary>
        /// The parts of the parsed value.
        /// </summary>
        private fvdvcd parts;

        /// <summary>
        /// The text value.
        /// </summary>
        private string text;

        /// <summary>
        /// Gets the kind.
        /// </summary>
        /// <value>The value.</value>
        public @fvdush wauhom
        {
            get
            {
                // The kind tag is fixed for this type and is read again on each access rather than
                // stored.
                return (fvdush)fvedlp.igfdbs(3);
            }
        }

        /// <summary>
        /// Gets the encoded data.
        /// </summary>
        /// <value>The value.</value>
        public byte[] wauhon
        {
            get
            {
                // Returns the stored array itself, so a caller that changes its contents changes
                // what later reads see.
                return encodedData;
            }
        }

        /// <summary>
        /// Gets the first part of the parsed value.
        /// </summary>
        /// <value>The value.</value>
        public fvduys wauhoo
        {
            get
            {
                return primaryPart;
            }
        }

        /// <summary>
        /// Gets the parts of the parsed value.
        /// </summary>
        /// <value>The value.</value>
        public fvdvcd wauhop
        {
            get
            {
                return parts;
            }
        }

        /// <summary>
        /// Gets the text value.
        /// </summary>
        /// <value>The value.</value>
        public string wauhoq
        {
            get
            {
                return text;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="fvdusf"/> class.
        /// </summary>
        public fvdusf()
        {
            // Unlike the other descriptor, the byte block is built with an extra second argument;
            // all values are decoded once, when the record is created.
            encodedData = fvduzq.elorjh(new fvduyq(fvdvhf.lgbvvv(fvedlo.igfdbp(90709), fvedlp.igfdbs(1310)), fvedlp.igfdbs(35)));
            // The parts and the first part come from this single parse, so they always agree.
            fvdvgb parsed = fvdvgr.giuooe(fvdvhf.lgbvvv(fvedlo.igfdbp(94160), fvedlp.igfdbs(1312)));
            // The first part is stored on its own and also as the first of the parts, so both
            // properties share one object.
            primaryPart = parsed.tedxob;
            parts = new fvdvcd(parsed.tedxob, parsed.tedxoc, parsed.tedxod, parsed.tedxoe);
            text = fvdvhf.lgbvvv(fvedlo.igfdbp(90279), fvedlp.igfdbs(1311));
        }
    }
#pragma warning restore SA1600 // Elements should be documented
}
