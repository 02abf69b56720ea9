/*
 * Holds four string-keyed tables: one of ywnhmt objects and three of strings. Each table is filled
 * by its own setter and handed out by its own getter.
 */
namespace IronPdf.Extensions {
	using System.Collections;
	internal sealed class ywnhqs {
		private readonly Hashtable objectTable;
		private readonly Hashtable nameTable;
		private readonly Hashtable valueTable;
		private readonly Hashtable aliasTable;
		public ywnhqs() {
			nameTable = new Hashtable();
			valueTable = new Hashtable();
			aliasTable = new Hashtable();
			objectTable = new Hashtable();
		}
		public void yucomr(string key, ywnhmt value) {
			// Assigning through the indexer replaces any value already stored under the key
			// instead of throwing.
			objectTable[key] = value;
		}
		public void yucoms(string key, string value) {
			nameTable[key] = value;
		}
		public void yucomt(string key, string value) {
			valueTable[key] = value;
		}
		public void yucomu(string key, string value) {
			aliasTable[key] = value;
		}
		public Hashtable yucomv() {
			// The getters return the live tables, so changes a caller makes show up in this
			// instance.
			return objectTable;
		}
		public Hashtable yucomw() {
			return nameTable;
		}
		public Hashtable yucomx() {
			return valueTable;
		}
		public Hashtable yucomy() {
			return aliasTable;
		}
	}
}
