/*
 * Wraps one private NameTable as an XmlNameTable, forwarding each Add and Get overload to it so
 * names are interned in one place.
 */
using System.Xml.Schema;
using System.Xml;
using IronPdf;

namespace IronPdf.Extensions {
	internal sealed class SharedNameTable: XmlNameTable {
		public override string Add(string array) {
			return nameTable.Add(array);
		}
		public override string Add(char[] array, int offset, int length) {
			return nameTable.Add(array, offset, length);
		}
		public override string Get(string array) {
			return nameTable.Get(array);
		}
		public override string Get(char[] array, int offset, int length) {
			return nameTable.Get(array, offset, length);
		}
		internal string GetOrAdd(string name) {
			string b = Get(name);
			// Get yields null for an unknown name, and only then is it added.
			return b == null ? Add(name) : b;
		}
		private readonly NameTable nameTable = new NameTable();
	}
}
