/*
 * Builds the sort entry of a collection, storing the key under wxezhv.hkruml either as a single
 * wxezhv or as a wxezgf array. The shape the constructor chose decides which SetSortOrder overload
 * works afterwards; calling the other one throws InvalidOperationException.
 */
namespace IronPdf.Extensions {
    using System;
    internal sealed class PdfCollectionSort : wxezgy {
        public PdfCollectionSort(string key) : base(wxezhv.hkrtyd) {
            this.vurwou(wxezhv.hkruml, new wxezhv(key));
        }
        /// <summary>
        /// Keys are appended in array order, and an empty array stores an empty wxezgf.
        /// </summary>
        public PdfCollectionSort(string[] keys) : base(wxezhv.hkrtyd) {
            wxezgf array = new wxezgf();
            int index = wxfbbf.ohecwr(0);
            while (index < keys.Length) {
                array.ygtypz(new wxezhv(keys[index]));
                index += wxfbbf.ohecwr(1);
            }
            this.vurwou(wxezhv.hkruml, array);
        }
        public void SetSortOrder(bool ascending) {
            if (!(this.vurwod(wxezhv.hkruml) is wxezhv)) {
                throw new InvalidOperationException(wxfbbi.ohecxb("The DecodeParms field is required when Filter is specified (" + "see Section 3.3.8, \"Filters\" )", 57916));
            }
            this.vurwou(wxezhv.hkrtul, new wxezgg(ascending));
        }
        /// <summary>
        /// The flags array must match the key array's vqexza count, and each flag is stored at the
        /// same position as its key. For example, keys {"a", "b"} need exactly two flags, and three
        /// flags throw.
        /// </summary>
        public void SetSortOrder(bool[] ascending) {
            wxezia sortKeys = this.vurwod(wxezhv.hkruml);
            wxezgf keyArray = sortKeys as wxezgf;
            if (keyArray == null) {
                throw new InvalidOperationException(wxfbbi.ohecxb("", 59286));
            }
            if (keyArray.vqexza != ascending.Length) {
                throw new InvalidOperationException(wxfbbi.ohecxb("The Decode parameter array section 3.3.6 in the 1.7 PDF Reference spec" + " must have the same number of entries as the ImageMask\'s Filter " + "array", 59068));
            }
            wxezgf array = new wxezgf();
            int index = wxfbbf.ohecwr(0);
            while (index < ascending.Length) {
                array.ygtypz(new wxezgg(ascending[index]));
                index += wxfbbf.ohecwr(1);
            }
            this.vurwou(wxezhv.hkrtul, array);
        }
    }
}
