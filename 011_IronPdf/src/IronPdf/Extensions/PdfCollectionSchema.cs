/*
 * Maps field names to PdfCollectionField objects, and PdfCollectionItem resolves its keys through
 * this same dictionary.
 */
namespace IronPdf.Extensions {
    internal sealed class PdfCollectionSchema : wxezgy {
        public PdfCollectionSchema() : base(wxezhv.hkrtyc) {}
        public void AddField(string name, PdfCollectionField field) {
            this.vurwou(new wxezhv(name), field);
        }
    }
}
