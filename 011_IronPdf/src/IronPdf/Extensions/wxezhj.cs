/*
 * Builds PDF object dictionaries from numeric arrays through four static factories, and fetches
 * each object's content stream from a reader on demand. Each factory creates an instance around
 * the given reader, writes one wxezhv-keyed entry per argument into its dictionary, and returns
 * the instance; most optional arrays are written only when non-null. The gxambn property later
 * asks the reader for the stream that matches that dictionary and caches it in the stream field.
 * Because of this, dictionary must be filled in before the stream is first requested.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// A generic class to hold a general (not necessarily a text or graphics) PDF content stream object.
    /// </summary>
    internal sealed class wxezhj
    {
        /// <summary>
        /// A PDF dictionary that specifies the attributes of this element.
        /// </summary>
        protected wxezgy dictionary;

        /// <summary>
        /// Holds the cached result of gxambn, and stays null until the property first gets a
        /// non-null stream.
        /// </summary>
        protected wxezhp stream;

        /// <summary>
        /// The reader with which this content stream object is associated.
        /// </summary>
        protected wxezjo reader;

        /// <summary>
        /// Constructs a new PDF content stream object.
        /// </summary>
        /// <param name="reader">the reader with which this content stream object is to be associated</param>
        protected wxezhj(wxezjo reader)
        {
            this.reader = reader;
        }

        /// <summary>
        /// Gets the content stream associated with this element, fetching it from the reader on first use.
        /// </summary>
        /// <value> a PDF stream</value>
        internal wxezhp gxambn
        {
            get
            {
                // Only a non-null stream is cached; if the reader returns null, every later read
                // repeats the lookup.
                if (stream != null) return stream;

                // The reader resolves the stream from this object's dictionary, so dictionary must
                // already be set when the property is read.
                stream = reader.jvcdfk(dictionary).ehhqjr;
                return stream;
            }
        }

        public static wxezhj fyiofq(wxezjo reader, float[] width, float[] height,
                                     int[] compressedComponentsPerPixel, int bitsPerComponent, int bitsPerPixel,
                                     float[] colorSpace, float[] decoderKey, byte[] decodeParams)
        {
            var image = new wxezhj(reader);

            // The dictionary here is a wxezjf that carries decodeParams as its data, not a plain
            // wxezgy, which is why the next line can cast it to call xdoydi.
            image.dictionary = new wxezjf(decodeParams);
            ((wxezjf)image.dictionary).xdoydi(reader.blrxxc);
            // Each factory writes a different wxfbbf.ohecwr argument under hkrudh (0 here, 6, 7
            // and 2 in the others), so the four kinds of object differ in this entry.
            image.dictionary.vurwou(wxezhv.hkrudh, new wxezhy(wxfbbf.ohecwr(0)));
            image.dictionary.vurwou(wxezhv.hkruai, new wxezgf(width));
            image.dictionary.vurwou(wxezhv.hkruld, new wxezgf(height));
            image.dictionary.vurwou(wxezhv.hkrunc, new wxezgf(compressedComponentsPerPixel));
            image.dictionary.vurwou(wxezhv.hkrtwj, new wxezhy(bitsPerComponent));

            // The entry is written only when bitsPerPixel differs from wxfbbf.ohecwr(1); otherwise
            // the dictionary has no hkruiy key at all.
            if (bitsPerPixel != wxfbbf.ohecwr(1))
            {
                image.dictionary.vurwou(wxezhv.hkruiy, new wxezhy(bitsPerPixel));
            }

            // A null colorSpace or decoderKey leaves its key out instead of storing an empty
            // array.
            if (colorSpace != null)
            {
                image.dictionary.vurwou(wxezhv.hkruba, new wxezgf(colorSpace));
            }

            if (decoderKey != null)
            {
                image.dictionary.vurwou(wxezhv.hkrtzi, new wxezgf(decoderKey));
            }

            return image;
        }

        public static wxezhj fyiofr(wxezjo reader, float[] boundingBox, float[] resources, float[] matrix,
                                     float[] range, float bluePrintMatrix)
        {
            var form = new wxezhj(reader);

            form.dictionary = new wxezgy();
            form.dictionary.vurwou(wxezhv.hkrudh, new wxezhy(wxfbbf.ohecwr(6)));
            form.dictionary.vurwou(wxezhv.hkruai, new wxezgf(boundingBox));

            // Of this factory's arrays, only boundingBox is always written; resources, matrix and
            // range are skipped when null.
            if (resources != null)
            {
                form.dictionary.vurwou(wxezhv.hkruld, new wxezgf(resources));
            }

            if (matrix != null)
            {
                form.dictionary.vurwou(wxezhv.hkrtwy, new wxezgf(matrix));
            }

            if (range != null)
            {
                form.dictionary.vurwou(wxezhv.hkrtwz, new wxezgf(range));
            }

            // The float bluePrintMatrix is always stored under hkruhi as a wxezhy.
            form.dictionary.vurwou(wxezhv.hkruhi, new wxezhy(bluePrintMatrix));
            return form;
        }

        public static wxezhj fyiofs(wxezjo reader, float[] boundingBox, float[] xstep, wxezhj[] children,
                                     float[] matrix, float[] colorSpace)
        {
            var pattern = new wxezhj(reader);

            pattern.dictionary = new wxezgy();
            pattern.dictionary.vurwou(wxezhv.hkrudh, new wxezhy(wxfbbf.ohecwr(7)));
            pattern.dictionary.vurwou(wxezhv.hkruai, new wxezgf(boundingBox));

            if (xstep != null)
            {
                pattern.dictionary.vurwou(wxezhv.hkruld, new wxezgf(xstep));
            }

            // Reading gxambn on each child makes the reader fetch and cache that child's stream,
            // so each child needs its dictionary set first; a null children array throws at
            // children.Length.
            var childStreams = new wxezgf();
            for (int i = wxfbbf.ohecwr(0); i < children.Length; i += wxfbbf.ohecwr(1))
            {
                childStreams.ygtypz((wxezia)children[i].gxambn);
            }

            pattern.dictionary.vurwou(wxezhv.hkrudg, childStreams);
            // Unlike the optional arrays above, matrix and colorSpace get no null check and are
            // always passed to wxezgf.
            pattern.dictionary.vurwou(wxezhv.hkrtws, new wxezgf(matrix));
            pattern.dictionary.vurwou(wxezhv.hkruba, new wxezgf(colorSpace));
            return pattern;
        }

        public static wxezhj fyioft(wxezjo reader, float[] boundingBox, float[] matrix, string content)
        {
            // Each char is cast to a byte, so only its low 8 bits are kept: 'A' (65) becomes 65,
            // and U+0141 (321 = 256 + 65) also becomes 65. An empty string gives an empty array,
            // and a null string throws at content.Length.
            var data = new byte[content.Length];
            for (int i = wxfbbf.ohecwr(0); i < data.Length; i += wxfbbf.ohecwr(1))
            {
                data[i] = (byte)content[i];
            }

            // As in fyiofq, the dictionary is a wxezjf built around the data bytes and then given
            // reader.blrxxc through xdoydi.
            var element = new wxezhj(reader) { dictionary = new wxezjf(data) };
            ((wxezjf)element.dictionary).xdoydi(reader.blrxxc);
            element.dictionary.vurwou(wxezhv.hkrudh, new wxezhy(wxfbbf.ohecwr(2)));
            element.dictionary.vurwou(wxezhv.hkruai, new wxezgf(boundingBox));
            element.dictionary.vurwou(wxezhv.hkruld, new wxezgf(matrix));
            return element;
        }
    }
}
