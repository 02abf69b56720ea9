/*
 * Fills a seyubp through gghscn, using seyucm values as keys. Static factories create the
 * instances, and FileExtern and Url also store the writer that Reference later uses to obtain and
 * cache a seyucg.
 */
namespace IronPdf.Extensions {
    internal sealed partial class PdfFileSpecification : seyubp {
        protected seyucg reference;
        protected seyuef writer;
        public PdfFileSpecification() : base(seyucm.uywyhl) {
            return;
        }
        public void AddCollectionItem(seyugr collectionItem) {
            gghscn(seyucm.uywydc, collectionItem);
        }
        public void AddDescription(string description, bool unicode) {
            // The unicode flag only chooses which of two strings becomes the second seyudx
            // argument; the description text is passed on unchanged.
            gghscn(seyucm.uywyfc, new seyudx(description, (!unicode ? 0 : 1) != 0 ? seyvvz.vgnykm("", 59880) : seyvvz.vgnykm("", 59303)));
        }
        /// <summary>
        /// Leaving out the level passes the same vgnykc(34) value that the bool overload uses when
        /// compress is true.
        /// </summary>
        public static PdfFileSpecification FileEmbedded(seyuef writer, string filePath, string fileDisplay, byte[] fileStore) {
            return FileEmbedded(writer, filePath, fileDisplay, fileStore, seyvvw.vgnykc(34));
        }
        public static PdfFileSpecification FileEmbedded(seyuef writer, string filePath, string fileDisplay, byte[] fileStore, int compressionLevel) {
            // Every FileEmbedded overload funnels into xrmrqh with two null arguments.
            return xrmrqh(writer, filePath, fileDisplay, fileStore, null, null, compressionLevel);
        }
        public static PdfFileSpecification FileEmbedded(seyuef writer, string filePath, string fileDisplay, byte[] fileStore, bool compress) {
            return xrmrqh(writer, filePath, fileDisplay, fileStore, null, null, (!compress ? 0 : 1) != 0 ? seyvvw.vgnykc(34) : seyvvw.vgnykc(0));
        }
        public static PdfFileSpecification FileEmbedded(seyuef writer, string filePath, string fileDisplay, byte[] fileStore, bool compress, string mimeType, seyubp fileParameter) {
            return xrmrqh(writer, filePath, fileDisplay, fileStore, null, null, (!compress ? 0 : 1) != 0 ? seyvvw.vgnykc(34) : seyvvw.vgnykc(0));
        }
        public static PdfFileSpecification FileExtern(seyuef writer, string filePath) {
            PdfFileSpecification fs = new PdfFileSpecification(){writer = writer};
            // FileExtern, Url and MultiByteFileName all write under the same uywyhb key.
            fs.gghscn(seyucm.uywyhb, new seyudx(filePath));
            return fs;
        }
        public void SetUnicodeFileName(string fileName, bool unicode) {
            gghscn(seyucm.uywyvq, new seyudx(fileName, (!unicode ? 0 : 1) != 0 ? seyvvz.vgnykm("", 62213) : seyvvz.vgnykm("", 60119)));
        }
        public static PdfFileSpecification Url(seyuef writer, string url) {
            PdfFileSpecification fs = new PdfFileSpecification(){writer = writer};
            fs.gghscn(seyucm.uywyip, seyucm.uywyvw);
            fs.gghscn(seyucm.uywyhb, new seyudx(url));
            return fs;
        }
        public byte[] MultiByteFileName {
            set {
                gghscn(seyucm.uywyhb, new seyudx(value).qeydxb(seyvvw.vgnykc(1) != 0));
            }
        }
        public seyucg Reference {
            get {
                // The value is computed once and cached in the reference field. If xpjhwx comes
                // back null, nothing is cached and the next read calls obcnst again. If writer is
                // null, this throws NullReferenceException.
                if (reference != null) {
                    return reference;
                }
                reference = writer.obcnst(this).xpjhwx;
                return reference;
            }
        }
        public bool Volatile {
            set {
                gghscn(seyucm.uywywg, new seyuax(value));
            }
        }
    }
}
