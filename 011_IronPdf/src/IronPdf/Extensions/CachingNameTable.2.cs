/*
 * Wraps a private System.Xml NameTable and passes every Add and Get call straight to it, so equal
 * strings come back as one shared instance. GetOrAdd looks a name up first and adds it only when
 * absent.
 */
using System.Xml;
namespace IronPdf.Extensions
{
    class CachingNameTable : XmlNameTable
    {
        public override string Add(string array)
        {
            return nameTable.Add(array);
        }

        public override string Add(char[] array, int offset, int length)
        {
            return nameTable.Add(array, offset, length);
        }

        public override string Get(string array)
        {
            return nameTable.Get(array);
        }

        public override string Get(char[] array, int offset, int length)
        {
            return nameTable.Get(array, offset, length);
        }

        internal string GetOrAdd(string name)
        {
            var existing = Get(name);
            // Get returns null for a name not yet stored, which sends it to Add instead.
            if (existing!=null)
            {
                return existing;
            }
            return Add(name);
        }

        private NameTable nameTable = new NameTable();
    }
}
