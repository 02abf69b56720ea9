/*
 * Describes one named field of a collection schema. The constructor stores the name and a subtype
 * chosen from the integer type. GetValue converts a string into the value object for that type,
 * and the setters add editable, order and visible entries.
 */
namespace IronPdf.Extensions {
internal sealed class PdfCollectionField : oqlfzt {
 public const int CreationDate = 6;
 public const int Date = 1;
 public const int Description = 4;
 public const int FileName = 3;
 public const int ModificationDate = 5;
 public const int Number = 2;
 public const int Size = 7;
 public const int Text = 0;

 /// <summary>
 /// PdfCollectionItem reads this to decide whether its typed AddItem overloads store a value.
 /// </summary>
 protected internal int FieldType;

 public PdfCollectionField
 (string name, int type)
 : base(oqlgaq.ttmcik) {
  ptsxbz(
  oqlgaq.ttmcrs,
  new oqlgcb(
  name,
  oqlkwk.mkhgyn(313753)));
  FieldType = type;
  // The switch subtracts oqlkwl.mkhgyn(1) from the type, so the case labels are offsets from that
  // result, not the public constants. Unmatched types take the default subtype.
  switch (type
   - oqlkwl.mkhgyn(1)) {
  case 0: ptsxbz(
   oqlgaq.ttmcym,
   oqlgaq.ttmcjm);
   break;
  case 1: ptsxbz(
   oqlgaq.ttmcym,
   oqlgaq.ttmcrs);
   break;
  case 2: ptsxbz(
   oqlgaq.ttmcym,
   oqlgaq.ttmcly);
   break;
  case 3: ptsxbz(
   oqlgaq.ttmcym,
   oqlgaq.ttmcjz);
   break;
  case 4: ptsxbz(
   oqlgaq.ttmcym,
   oqlgaq.ttmcrr);
   break;
  case 5: ptsxbz(
   oqlgaq.ttmcym,
   oqlgaq.ttmcje);
   break;
  case 6: ptsxbz(
   oqlgaq.ttmcym,
   oqlgaq.ttmcxm);
   break;
  default: ptsxbz(
   oqlgaq.ttmcym,
   oqlgaq.ttmcwv);
   break;
  }
 }

 public oqlgav GetValue
 (string value) {
  // Only Text, Date and Number convert. Every other type throws, with a message built from the
  // value and the stored name entry.
  switch (FieldType) {
  case Text: return new
   oqlgcb(value,
   oqlkwk.mkhgyn(313746));
  case Date: return new
   oqlfzq(
   oqlfzq.fgrdjk(value));
  case Number: return new
   oqlgat(value);
  default: throw new System.InvalidOperationException(
   string.Format(oqlkwk.mkhgyn(313735), (object) value,
   (object) avfr(oqlgaq.ttmcrs)));
  }
 }

 /// <summary>
 /// Returns true for types from 0 up to oqlkwl.mkhgyn(2) and false for all others.
 /// </summary>
 public bool IsCollectionItem() {
  return FieldType >= 0
   && FieldType <= oqlkwl.mkhgyn(2);
 }

 public bool Editable {
  set => ptsxbz(
   oqlgaq.ttmclc, new oqlfzb(value));
 }

 public int Order {
  set => ptsxbz(
   oqlgaq.ttmcsp, new oqlgat(value));
 }

 public bool Visible {
  set => ptsxbz(
   oqlgaq.ttmdbd, new oqlfzb(value));
 }
}

}
