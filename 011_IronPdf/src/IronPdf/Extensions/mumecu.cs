/*
 * Builds dictionary-backed objects through three static factories, each of which fills a fresh
 * dictionary with a bounding box and a set of entries specific to its kind. Two factories wrap
 * byte content in a stream-style dictionary numbered by the context. The third uses a plain
 * dictionary with no content. The context is kept so that ervnny can later turn the finished
 * dictionary into a mumeda through context.gwcjxj, once, on first read.
 */
namespace IronPdf.Extensions
{
    internal sealed class mumecu
    {
        protected mumecj dictionary;

        protected mumeda resolved;

        protected mumeez context;

        /// <summary>
        /// The constructor is protected and the class is sealed, so instances come only from the
        /// factories below, and those factories are what assign dictionary.
        /// </summary>
        protected mumecu(mumeez context)
        {
            this.context = context;
        }

        /// <summary>
        /// Resolution runs on the first read only and the result is cached in resolved. Entries
        /// added to dictionary after that first read are not seen by later reads.
        /// </summary>
        internal mumeda ervnny
        {
            get
            {
                if (resolved == null)
                {
                    resolved = context.gwcjxj(dictionary).vqihjl;
                }

                return resolved;
            }
        }

        /// <summary>
        /// The bounding box, matrix, sizes and bits per component are always written. The component
        /// count is written only when it differs from the value compared below. Decode and mask
        /// ranges are written only when non-null, so a null argument leaves the key out instead of
        /// storing an empty array.
        /// </summary>
        public static mumecu swraur(mumeez context, float[] boundingBox, float[] matrix, int[] sizes, int bitsPerComponent, int componentCount, float[] decodeRange, float[] maskRange, byte[] data)
        {
            var info = new mumecu(context);

            info.dictionary = new mumeeq(data);
            ((mumeeq)info.dictionary).imndit(context.goipfn);
            info.dictionary.tbnhce(mumedg.jmembt, new mumebq(boundingBox));
            info.dictionary.tbnhce(mumedg.jmemmo, new mumebq(matrix));
            info.dictionary.tbnhce(mumedg.jmemon, new mumebq(sizes));
            info.dictionary.tbnhce(mumedg.jmemes, new mumedj(mumfwq.eyypbk(0)));
            info.dictionary.tbnhce(mumedg.jmelxu, new mumedj(bitsPerComponent));

            if (componentCount != mumfwq.eyypbk(1))
                info.dictionary.tbnhce(mumedg.jmemkj, new mumedj(componentCount));

            if (decodeRange != null)
                info.dictionary.tbnhce(mumedg.jmemcl, new mumebq(decodeRange));

            if (maskRange != null)
                info.dictionary.tbnhce(mumedg.jmemat, new mumebq(maskRange));

            return info;
        }

        /// <summary>
        /// This factory has no content bytes, so it uses a plain dictionary and takes no number
        /// from the context. Matrix, domain and range are each skipped when null, but boundingBox
        /// and value are always stored.
        /// </summary>
        public static mumecu swraus(mumeez context, float[] boundingBox, float[] matrix, float[] domain, float[] range, float value)
        {
            var info = new mumecu(context);
            info.dictionary = new mumecj();

            info.dictionary.tbnhce(mumedg.jmembt, new mumebq(boundingBox));
            info.dictionary.tbnhce(mumedg.jmemes, new mumedj(mumfwq.eyypbk(6)));

            if (matrix != null)
                info.dictionary.tbnhce(mumedg.jmemmo, new mumebq(matrix));

            if (domain != null)
                info.dictionary.tbnhce(mumedg.jmelyj, new mumebq(domain));

            if (range != null)
                info.dictionary.tbnhce(mumedg.jmelyk, new mumebq(range));

            info.dictionary.tbnhce(mumedg.jmemit, new mumedj(value));
            return info;
        }

        public static mumecu swrauu(mumeez context, float[] boundingBox, float[] matrix, string content)
        {
            // Each char is cast straight to a byte, so only its low eight bits survive. For
            // example, U+0141 becomes 0x41, so text beyond U+00FF does not come through unchanged.
            byte[] array = new byte[content.Length];
            byte[] sourceAsBytes = array;

            for (int n = 0; n < content.Length; ++n)
            {
                sourceAsBytes[n] = (byte)content[n];
            }

            var info = new mumecu(context) { dictionary = new mumeeq(sourceAsBytes) };

            ((mumeeq)info.dictionary).imndit(context.goipfn);
            info.dictionary.tbnhce(mumedg.jmemes, new mumedj(mumfwq.eyypbk(2)));
            info.dictionary.tbnhce(mumedg.jmembt, new mumebq(boundingBox));
            info.dictionary.tbnhce(mumedg.jmemmo, new mumebq(matrix));
            return info;
        }
    }
}
