/*
 * Implements XmlNameTable by forwarding every Add and Get overload to one private
 * System.Xml.NameTable, so all strings atomized through this wrapper share that table; GetOrAdd
 * combines a lookup with an add.
 */
using System.Xml;

namespace IronPdf.Extensions {
    internal class NameTableWrapper : XmlNameTable {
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

        /// <summary>
        /// Returns the stored string when Get finds the name, otherwise stores it through Add;
        /// either way equal names yield one shared instance.
        /// </summary>
        internal string GetOrAdd(string name) {
            string text = Get(name) ?? Add(name);
            return text;
        }

        private System.Xml.NameTable nameTable = new System.Xml.NameTable();
    }
}
