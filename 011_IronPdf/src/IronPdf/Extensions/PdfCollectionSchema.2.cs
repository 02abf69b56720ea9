/*
 * Maps field names to PdfCollectionField objects, which PdfCollectionItem consults when storing
 * values.
 */
namespace IronPdf.Extensions {
internal sealed class PdfCollectionSchema : oqlfzt {
 public PdfCollectionSchema
 () : base(oqlgaq.ttmcim) {
 }
 public void AddField(string name,
  PdfCollectionField field) => ptsxbz(
  new oqlgaq(name), field);
}

}
