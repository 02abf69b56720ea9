namespace IronPdf.Extensions
{
    /// <summary>
    /// Class fvduse.
    /// </summary>
    /// <seealso cref="fvdusa" />
#pragma warning disable SA1600 // Elements should be documented
    internal sealed class fvduse : fvdusa
    {
        /// <summary>
        /// The encoded data, decoded once in the constructor and returned as is by every read.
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
        public @fvdush wauhom => (fvdush)fvedlp.igfdbs(2);

        /// <summary>
        /// Gets the encoded data.
        /// </summary>
        /// <value>The value.</value>
        public byte[] wauhon => encodedData;

        /// <summary>
        /// Gets the first part of the parsed value.
        /// </summary>
        /// <value>The value.</value>
        public fvduys wauhoo => primaryPart;

        /// <summary>
        /// Gets the parts of the parsed value.
        /// </summary>
        /// <value>The value.</value>
        public fvdvcd wauhop => parts;

        /// <summary>
        /// Gets the text value.
        /// </summary>
        /// <value>The value.</value>
        public string wauhoq => text;

        /// <summary>
        /// Initializes a new instance of the <see cref="fvduse"/> class.
        /// </summary>
        public fvduse()
        {
            // All values are decoded once here, so each property read returns the same stored
            // value and does no decoding of its own.
            encodedData = fvduzq.elorjh(new fvduyq(fvdvhf.lgbvvv(fvedlo.igfdbp(90926), fvedlp.igfdbs(1309))));
            fvdvgb parsed = fvdvgr.giuooe(fvdvhf.lgbvvv(fvedlo.igfdbp(90962), fvedlp.igfdbs(1308)));
            // The first part is kept separately as well as inside the parts, so both properties
            // return the same object.
            primaryPart = parsed.tedxob;
            // The four parts are taken from a single parse, so they stay consistent with the first
            // part.
            parts = new fvdvcd(parsed.tedxob, parsed.tedxoc, parsed.tedxod, parsed.tedxoe);
            text = fvdvhf.lgbvvv(fvedlo.igfdbp(91123), fvedlp.igfdbs(1307));
        }
    }
#pragma warning restore SA1600 // Elements should be documented
}
