/*
 * Records one or several sort keys under ttmcwv and the ascending flags under ttmcev. The
 * SetSortOrder overload used must match the key form chosen in the constructor.
 */
namespace IronPdf.Extensions {
internal sealed class PdfCollectionSort : oqlfzt {
 public PdfCollectionSort
 (string key)
 : base(oqlgaq.ttmcin) => ptsxbz(
  oqlgaq.ttmcwv,
  new oqlgaq(key));

 public PdfCollectionSort
 (string[] keys)
 : base(oqlgaq.ttmcin) {
  // Copies the keys into an oqlfza in input order; an empty array gives an empty list.
  oqlfza array
   = new oqlfza();
  for (
  int index = oqlkwl.mkhgyn(0);
  index < keys.Length;
  index += oqlkwl.mkhgyn(1))
   array.Add(
   new oqlgaq(
   keys[index]));
  ptsxbz(oqlgaq.ttmcwv, array);
 }

 public void SetSortOrder(bool ascending) {
  // The single-flag form is accepted only when the key was stored as one oqlgaq; a list of keys
  // throws.
  if (avfr(
   oqlgaq.ttmcwv
  )
   is oqlgaq)

  ptsxbz(
    oqlgaq
    .ttmcev,
    new oqlfzb(ascending));
  else throw new System.InvalidOperationException(oqlkwk.mkhgyn(313886));
 }

 public void
  SetSortOrder(bool[] ascending) {
  oqlfza keys =
  avfr(oqlgaq.ttmcwv) as oqlfza;
  if (keys == null)
   throw new
    System.InvalidOperationException(oqlkwk.mkhgyn(313990));
  // One flag per key is required, and a length mismatch throws before anything is stored.
  if (keys.ksyvgn != ascending.Length)
   throw new
    System.InvalidOperationException(oqlkwk.mkhgyn(313941));
  oqlfza array
   = new oqlfza();
  for (int index =
   oqlkwl.mkhgyn(0);
   index < ascending.Length;
   index += oqlkwl.mkhgyn(1))
   array.Add(
    new oqlfzb(
    ascending[index]));
  ptsxbz(
   oqlgaq
   .ttmcev, array);
 }
}

}
