/*
 * Forwards each XmlNameTable lookup and insertion to a private NameTable, adding GetOrAdd for a
 * single find-or-store call.
 */
using System.Xml;

namespace IronPdf.Extensions {

  internal sealed class ForwardingNameTable : XmlNameTable {
    private NameTable innerTable = new NameTable();

    public ForwardingNameTable () {
    }

    public override string Add (string array) {
      return innerTable.Add(array);
    }

    public override string Add (char[] array, int offset, int length) {
      return innerTable.Add(array, offset, length);
    }

    public override string Get (string array) {
      return innerTable.Get(array);
    }

    public override string Get (char[] array, int offset, int length) {
      return innerTable.Get(array, offset, length);
    }

    internal string GetOrAdd (string name) {
      string existing = Get(name);
      // Get yields null for an unseen name; only then is it added, so equal names keep returning
      // the same stored string.
      if (existing == null) {
        return Add(name);
      }
      return existing;
    }
  }
}
