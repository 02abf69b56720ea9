/*
 * Holds one item's values keyed by schema field names. Each AddItem overload looks up the field in
 * the shared schema and stores the value only when its type fits. SetPrefix wraps a value that is
 * already stored together with a prefix.
 */
namespace IronPdf.Extensions {
internal sealed class PdfCollectionItem : oqlfzt {
 /// <summary>
 /// The result of Schema.avfr is cast and dereferenced without a null check, so the schema must
 /// hold a field for every key used.
 /// </summary>
 internal PdfCollectionSchema Schema;
 public PdfCollectionItem(PdfCollectionSchema schema)
 : base(oqlgaq.ttmcil) => Schema = schema;

 public void AddItem(string key,
  string value) {
  oqlgaq
  name = new oqlgaq(key);
  // The string overload converts through the field's GetValue, so a field type other than Text,
  // Date or Number throws here.
  PdfCollectionField field = (PdfCollectionField)
   Schema.avfr(name);
  ptsxbz(name, field.GetValue(value));
 }

 public void AddItem(string key,
  oqlgcb value) {
  oqlgaq
  name = new oqlgaq(key);
  // When the field type differs from the value's type, the typed overloads store nothing and raise
  // no error.
  if (((PdfCollectionField)
   Schema.avfr(name)).FieldType
   == PdfCollectionField.Text)
  ptsxbz(name, value);
 }

 public void AddItem(string key,
  oqlfzq value) {
  oqlgaq
  name = new oqlgaq(key);

  if (
   ((
   PdfCollectionField)Schema.avfr(name)).FieldType
   == oqlkwl.mkhgyn(1))
   ptsxbz(name, value);
 }

 public void AddItem(string key,
  oqlgat value) {
  oqlgaq
  name = new oqlgaq(key);
  if (((PdfCollectionField)Schema.avfr(name)).FieldType
  == oqlkwl.mkhgyn(2)) ptsxbz(
  name, value);
 }

 /// <summary>
 /// The DateTime and numeric overloads wrap the value and route it through the typed overloads, so
 /// the same type checks apply.
 /// </summary>
 public void AddItem(string key,
  System.DateTime value)
 => AddItem(key, new oqlfzq(value));

 public void AddItem(string key, int value)
 => AddItem(key, new
 oqlgat(value));

 public void AddItem(string key, float value)
 => AddItem(key, new
     oqlgat(value));

 public void AddItem(string key, double value)
 => AddItem(key, new
    oqlgat(value));

 public void SetPrefix(string key,
  string prefix) {
  oqlgaq name = new oqlgaq(key);
  // The key must have been added first; a null lookup throws before any wrapper is built.
  oqlgav value = avfr(name);
  if (value == null)
   throw new System.InvalidOperationException(oqlkwk.mkhgyn(313814));
  // The original value moves into a new oqlfzt under ttmcjm with the prefix beside it, and that
  // wrapper replaces the entry under the same key.
  oqlfzt subItem
   = new oqlfzt
  (oqlgaq.ttmcio);
  subItem.ptsxbz(
   oqlgaq.ttmcjm, value);
  subItem.ptsxbz(
   oqlgaq.ttmctp,
   new oqlgcb(prefix,
   oqlkwk.mkhgyn(313893)));
  ptsxbz(name, subItem);
 }
}

}
