/*
 * Builds a target entry that can chain to a nested target through AdditionalPath. The constructors
 * set the ttmcvl entry, and the setters add a file name, an attachment index or name, and a page
 * index or name.
 */
namespace IronPdf.Extensions {

internal sealed class PdfTargetDictionary : oqlfzt {
 public PdfTargetDictionary
 (PdfTargetDictionary nested) {
  ptsxbz(
  oqlgaq.ttmcvl,
  oqlgaq.ttmctp);
  // A null nested target leaves the chain ending at this entry.
  if (nested != null)
   AdditionalPath = nested;
 }

 public PdfTargetDictionary
 (bool child) {
  if (child)
   ptsxbz(
   oqlgaq.ttmcvl,
   oqlgaq.ttmchh);
  else
   ptsxbz(
   oqlgaq.ttmcvl,
   oqlgaq.ttmctp);
 }

 public PdfTargetDictionary AdditionalPath {
  set => ptsxbz(oqlgaq.ttmcyr, value);
 }

 public
  string
  EmbeddedFileName {
  set => ptsxbz(oqlgaq.ttmcrs,
   new
   oqlgcb(
   value, null));
 }

 public int FileAttachmentIndex {
  // The attachment index and name setters share the ttmcev key, so a later call replaces an
  // earlier one. The page setters do the same with ttmctp.
  set => ptsxbz(oqlgaq.ttmcev,
   new oqlgat(value));
 }

 public string FileAttachmentName {
  set => ptsxbz(
   oqlgaq.ttmcev,
   new oqlgcb(value, oqlkwk.mkhgyn(314058)));
 }

 public int FileAttachmentPage {
  set => ptsxbz(
   oqlgaq.ttmctp, new oqlgat(value));
 }

 public string FileAttachmentPageName {
  set => ptsxbz(
   oqlgaq.ttmctp, new oqlgcb(value, null)
   );
 }
}

}
