/*
 * Builds a collection object on the oqlfzt base by passing key/value pairs to ptsxbz. The
 * constructor picks one of three view values, and the setters add an initial document, a schema
 * and a sort.
 */
namespace IronPdf.Extensions {
internal sealed class PdfCollection : oqlfzt {
 public const int Details = 0;
 public const int Hidden = 2;
 public const int Tile = 1;

 public PdfCollection
 (int view)
 : base(oqlgaq.ttmcij) {
  // The view is compared with oqlkwl.mkhgyn results rather than with the Details, Tile and Hidden
  // constants, and any value matching neither comparison falls to the last branch.
  if (view == oqlkwl.mkhgyn(1))
  ptsxbz(
  oqlgaq.ttmdbj,
  oqlgaq.ttmcyr);
   else if (view == oqlkwl.mkhgyn(2))
  ptsxbz(
  oqlgaq.ttmdbj,
  oqlgaq.ttmcoc);
   else ptsxbz(
  oqlgaq.ttmdbj,
  oqlgaq.ttmcjm);
 }

 public string InitialDocument {
  set { ptsxbz(
   oqlgaq.ttmcjm,
   new
   oqlgcb(value,
   (string) null));
  }
 }

 public
  PdfCollectionSchema Schema {
  set { ptsxbz(
   oqlgaq.ttmcwx,
   value); }
  // Reads back through avfr with the same key the setter writes, then casts the result to
  // PdfCollectionSchema.
  get => (PdfCollectionSchema)
   avfr
   (oqlgaq.ttmcwx);
 }

  public
  PdfCollectionSort Sort {
  set { ptsxbz(
   oqlgaq.ttmcxo,
   value); }
 }
}

}
