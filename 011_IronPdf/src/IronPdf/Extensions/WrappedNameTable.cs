/*
 * Forwards all name-table lookups and additions to one private NameTable, so each string is
 * atomized in one place.
 */
namespace IronPdf.Extensions {
	using System.Xml;
	class WrappedNameTable : XmlNameTable {
		public override string Add(string array) => innerTable.Add(array);
		public override string Add(char[] array, int offset, int length) => innerTable.Add(array, offset, length);
		public override string Get(string array) => innerTable.Get(array);
		public override string Get(char[] array, int offset, int length) => innerTable.Get(array, offset, length);
		internal string GetOrAdd(string name) {
			var a = Get(name);
			// The loop returns on its first pass, so a name already in the table is returned
			// without being added again.
			while (a != null) {
				return a;
			}

			return Add(name);
		}

		NameTable innerTable = new NameTable();
	}
}
