/*
 * Creates function objects for a vswoyo document through four static factories. Each factory fills
 * a fresh dictionary with a type number under xmpkmn (0, 6, 7 or 2 via vswqqf.ymnhmm), followed by
 * its own entries. Sampled and PostScript functions back the dictionary with a vswoyf holding
 * bytes and call ppdglt with document.knmcbu; the other two use a plain vswovy. The dictionary
 * reaches the document only when Reference is first read, and a stitching function reads Reference
 * on each of its parts.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfFunction
    {
        protected vswovy dictionary;
        protected vswowp reference;
        protected vswoyo document;

        protected PdfFunction(vswoyo document)
        {
            this.document = document;
        }

        /// <summary>
        /// The first read passes dictionary to document.slqjre and caches the resulting gbntmq;
        /// later reads return the cached value without calling slqjre again.
        /// </summary>
        internal vswowp Reference
        {
            get
            {
                if (reference == null)
                    reference = document.slqjre(dictionary).gbntmq;

                return reference;
            }
        }

        public static PdfFunction CreateSampled(vswoyo document, float[] domain, float[] range, int[] size, int bitsPerSample, int order, float[] encode, float[] decode, byte[] data)
        {
            PdfFunction function = new PdfFunction(document);

            function.dictionary = new vswoyf(data);
            ((vswoyf)function.dictionary).ppdglt(document.knmcbu);
            function.dictionary.pjhwxh(vswowv.xmpkmn, new vswowy(vswqqf.ymnhmm(0)));
            function.dictionary.pjhwxh(vswowv.xmpkjo, new vswovf(domain));
            function.dictionary.pjhwxh(vswowv.xmpkuj, new vswovf(range));
            function.dictionary.pjhwxh(vswowv.xmpkwi, new vswovf(size));
            function.dictionary.pjhwxh(vswowv.xmpkfp, new vswowy(bitsPerSample));

            // The order entry is omitted when order equals vswqqf.ymnhmm(1); any other value is
            // written.
            if (order != vswqqf.ymnhmm(1))
                function.dictionary.pjhwxh(vswowv.xmpkse, new vswowy(order));

            // A null encode or decode array leaves its entry out rather than writing an empty one.
            if (encode != null)
                function.dictionary.pjhwxh(vswowv.xmpkkg, new vswovf(encode));

            if (decode != null)
                function.dictionary.pjhwxh(vswowv.xmpkio, new vswovf(decode));

            return function;
        }

        public static PdfFunction CreateExponential(vswoyo document, float[] domain, float[] range, float[] c0, float[] c1, float exponent)
        {
            PdfFunction function = new PdfFunction(document);

            function.dictionary = new vswovy();
            function.dictionary.pjhwxh(vswowv.xmpkmn, new vswowy(vswqqf.ymnhmm(6)));
            function.dictionary.pjhwxh(vswowv.xmpkjo, new vswovf(domain));

            // range, c0 and c1 may be null and are then left out; domain and exponent are always
            // written.
            if (range != null)
                function.dictionary.pjhwxh(vswowv.xmpkuj, new vswovf(range));

            if (c0 != null)
                function.dictionary.pjhwxh(vswowv.xmpkge, new vswovf(c0));

            if (c1 != null)
                function.dictionary.pjhwxh(vswowv.xmpkgf, new vswovf(c1));

            function.dictionary.pjhwxh(vswowv.xmpkqo, new vswowy(exponent));

            return function;
        }

        public static PdfFunction CreateStitching(vswoyo document, float[] domain, float[] range, PdfFunction[] functions, float[] bounds, float[] encode)
        {
            PdfFunction function = new PdfFunction(document);

            function.dictionary = new vswovy();
            function.dictionary.pjhwxh(vswowv.xmpkmn, new vswowy(vswqqf.ymnhmm(7)));
            function.dictionary.pjhwxh(vswowv.xmpkjo, new vswovf(domain));

            if (range != null)
                function.dictionary.pjhwxh(vswowv.xmpkuj, new vswovf(range));

            vswovf references = new vswovf();

            // Reading Reference here registers each part with the document if it is not already
            // registered, so parts need no separate registration. A null functions array throws at
            // Length, and an empty one yields an empty references array.
            for (int i = vswqqf.ymnhmm(0); i < functions.Length; i += vswqqf.ymnhmm(1))
                references.nbojwx((vswoxa)functions[i].Reference);

            function.dictionary.pjhwxh(vswowv.xmpkmm, references);
            function.dictionary.pjhwxh(vswowv.xmpkfy, new vswovf(bounds));
            function.dictionary.pjhwxh(vswowv.xmpkkg, new vswovf(encode));

            return function;
        }

        public static PdfFunction CreatePostScript(vswoyo document, float[] domain, float[] range, string code)
        {
            // Each char is cast to byte, keeping only its low 8 bits: 'A' (65) stays 65, while
            // U+0141 (321, hex 141) becomes 0x41. The array has exactly code.Length entries.
            byte[] bytes = new byte[code.Length];

            for (int i = vswqqf.ymnhmm(0); i < bytes.Length; i += vswqqf.ymnhmm(1))
                bytes[i] = (byte)code[i];

            PdfFunction function = new PdfFunction(document) { dictionary = new vswoyf(bytes) };

            ((vswoyf)function.dictionary).ppdglt(document.knmcbu);
            function.dictionary.pjhwxh(vswowv.xmpkmn, new vswowy(vswqqf.ymnhmm(2)));
            function.dictionary.pjhwxh(vswowv.xmpkjo, new vswovf(domain));
            function.dictionary.pjhwxh(vswowv.xmpkuj, new vswovf(range));

            return function;
        }
    }
}
