/*
 * Lowercases the element name and every attribute name with the invariant culture, so names that
 * differ only in case map to one key on any machine; utafsb merges stored and passed attributes
 * into a new vswolr.
 */
using System.Globalization;
using System.Collections;
namespace IronPdf.Extensions {
  internal sealed class vswpbz : vswoov {
    public vswpbz(string prefix, string name) : base(prefix, name.ToLower(CultureInfo.InvariantCulture)) { }
    public override void utafsa(string value, string name) {
      aierfs.enljqd(name.ToLower(CultureInfo.InvariantCulture), value);
    }
    public override vswolr utafsb(Hashtable attributes) {
      vswolr a = new vswolr();
      a.enljpx(aierft);
      if (aierfv != null)
        a[vswqqi.ymnhmw("", 61172)] = aierfv;
      if (attributes != null) {
        // foreach casts each key to string, and each value is cast to string as well. A non-string
        // key, or a value that is neither null nor a string, throws InvalidCastException.
        foreach (string key in attributes.Keys)
          a.enljqd(utafrz(key).ToLower(CultureInfo.InvariantCulture), (string)attributes[key]);
      }
      return a;
    }
  }
}
