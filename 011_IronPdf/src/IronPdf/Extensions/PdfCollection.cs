/*
 * Builds a dictionary describing a PDF collection. The constructor records the view, and the
 * setters store the initial document name, the schema and the sort entry under fixed keys through
 * vurwou. The Schema getter reads back whatever is stored under that same key.
 */
namespace IronPdf.Extensions {
    internal sealed class PdfCollection : wxezgy {
        public const int DetailsView = 0;
        public const int HiddenView = 2;
        public const int TileView = 1;
        public PdfCollection(int view) : base(wxezhv.hkrtxz) {
            // A view equal to wxfbbf.ohecwr(1) and one equal to wxfbbf.ohecwr(6) each pick their
            // own value; every other view, out-of-range numbers included, falls to wxezhv.hkrtzc.
            if (view != wxfbbf.ohecwr(1)) {
            if (view != wxfbbf.ohecwr(6)) {
                this.vurwou(wxezhv.hkruqz, wxezhv.hkrtzc);
            } else {
                this.vurwou(wxezhv.hkruqz, wxezhv.hkruds);
            } } else {
                this.vurwou(wxezhv.hkruqz, wxezhv.hkruoh);
            }
        }
        public string InitialDocument {
            set {
                this.vurwou(wxezhv.hkrtzc, new wxezjg(value, (string) null));
            }
        }
        public PdfCollectionSchema Schema {
            get {
                // The cast throws InvalidCastException if something other than a
                // PdfCollectionSchema was stored under this key.
                return (PdfCollectionSchema) this.vurwod(wxezhv.hkrumn);
            }
            set {
                this.vurwou(wxezhv.hkrumn, value);
            }
        }
        public PdfCollectionSort Sort {
            set {
                this.vurwou(wxezhv.hkrune, value);
            }
        }
    }
}
