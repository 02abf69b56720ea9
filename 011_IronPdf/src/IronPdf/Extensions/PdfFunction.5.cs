/*
 * Wraps an ubeogj that one of three static factories builds, and registers it with the owning
 * ubeoiz on demand. Each factory writes a different ubepde.sqfaer code under gsbece, plus its own
 * entries. The Reference getter is the only place the dictionary is passed to document.ohcdqm. A
 * function is therefore registered only when its reference is first read, for instance when the
 * stitching factory reads each sub-function's Reference.
 */
namespace IronPdf.Extensions
{
        internal class PdfFunction
        {
                /// <summary>
                /// A factory sets this right after construction; Reference assumes it is not null.
                /// </summary>
                protected  ubeogj dictionary;
                protected  ubeoha reference;
                protected  ubeoiz document;

                protected PdfFunction(ubeoiz document)
                {
                        this.document = document;
                }

                internal  ubeoha Reference
                {
                        get
                        {
                                // Caches the miqbvs result of the first registration. Later reads
                                // return the same object, and ohcdqm runs at most once per
                                // instance.
                                if (this.reference == null)
                                {
                                        this.reference = this.document.ohcdqm(this.dictionary).miqbvs;
                                }
                                return this.reference;
                        }
                }

                public static  PdfFunction Create(ubeoiz document, float[] domain, float[] range, float[] c0, float[] c1, float exponent)
                {
                        PdfFunction function = new PdfFunction(document);
                        function.dictionary = new ubeogj();
                        function.dictionary.clymhn(ubeohg.gsbece, new ubeohj(ubepde.sqfaer(2)));
                        function.dictionary.clymhn(ubeohg.gsbdzf, new ubeofq(domain));
                        // range, c0 and c1 are optional and are left out when null; domain and
                        // exponent are always written.
                        if (range != null)
                        {
                                function.dictionary.clymhn(ubeohg.gsbeka, new ubeofq(range));
                        }
                        if (c0 != null)
                        {
                                function.dictionary.clymhn(ubeohg.gsbdvv, new ubeofq(c0));
                        }
                        if (c1 != null)
                        {
                                function.dictionary.clymhn(ubeohg.gsbdvw, new ubeofq(c1));
                        }
                        function.dictionary.clymhn(ubeohg.gsbegf, new ubeohj(exponent));
                        return function;
                }

                public static  PdfFunction Create(ubeoiz document, float[] domain, float[] range, PdfFunction[] functions, float[] bounds, float[] encode)
                {
                        PdfFunction function = new PdfFunction(document);
                        function.dictionary = new ubeogj();
                        function.dictionary.clymhn(ubeohg.gsbece, new ubeohj(ubepde.sqfaer(6)));
                        function.dictionary.clymhn(ubeohg.gsbdzf, new ubeofq(domain));
                        if (range != null)
                        {
                                function.dictionary.clymhn(ubeohg.gsbeka, new ubeofq(range));
                        }
                        ubeofq functionArray = new ubeofq();
                        // Reading Reference here registers any sub-function that is not yet
                        // registered. The array keeps the order of functions, so functions[0]
                        // comes first. A null array or a null element throws
                        // NullReferenceException at this point.
                        for (int index = ubepde.sqfaer(0); index < functions.Length; index += ubepde.sqfaer(1))
                        {
                                functionArray.hpjgde(functions[index].Reference);
                        }
                        function.dictionary.clymhn(ubeohg.gsbecd, functionArray);
                        // bounds and encode are written as given, wrapped in ubeofq.
                        function.dictionary.clymhn(ubeohg.gsbdvp, new ubeofq(bounds));
                        function.dictionary.clymhn(ubeohg.gsbdzx, new ubeofq(encode));
                        return function;
                }

                public static  PdfFunction Create(ubeoiz document, float[] domain, float[] range, string code)
                {
                        // Each char is cast to one byte. In an unchecked context only its low 8
                        // bits are kept, so 'A' (U+0041) gives 0x41 and U+0141 also gives 0x41;
                        // ASCII text passes through unchanged.
                        byte[] data = new byte[code.Length];
                        for (int index = ubepde.sqfaer(0); index < data.Length; index += ubepde.sqfaer(1))
                        {
                                data[index] = (byte)code[index];
                        }
                        PdfFunction function = new PdfFunction(document);
                        // Unlike the other factories, the entries go onto an ubeoiq built from the
                        // code bytes. aksxwh is applied with the document's dlcdrc value before
                        // any entry is added.
                        function.dictionary = new ubeoiq(data);
                        ((ubeoiq)function.dictionary).aksxwh(document.dlcdrc);
                        function.dictionary.clymhn(ubeohg.gsbece, new ubeohj(ubepde.sqfaer(3)));
                        function.dictionary.clymhn(ubeohg.gsbdzf, new ubeofq(domain));
                        // range is written here without the null check that the other two
                        // factories apply.
                        function.dictionary.clymhn(ubeohg.gsbeka, new ubeofq(range));
                        return function;
                }
        }
}
