/*
 * Implements an XmlNameTable by forwarding every lookup and insertion to a private System.Xml
 * NameTable, so equal names resolve to one shared string instance.
 */
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class DelegatingNameTable : XmlNameTable
    {
        public override string Add(string array)
        {
            return innerTable.Add(array);
        }

        public override string Add(char[] array, int offset, int length)
        {
            return innerTable.Add(array, offset, length);
        }

        public override string Get(string array)
        {
            return innerTable.Get(array);
        }

        public override string Get(char[] array, int offset, int length)
        {
            return innerTable.Get(array, offset, length);
        }

        /// <summary>
        /// Get returns null for an unknown name, so Add runs only then; either way the caller
        /// receives the table's shared instance.
        /// </summary>
        internal string GetOrAdd(string value)
        {
            string text = Get(value);
            if (text != null)
            {
                return text;
            }

            return Add(value);
        }
        private NameTable innerTable = new NameTable();
    }
}
