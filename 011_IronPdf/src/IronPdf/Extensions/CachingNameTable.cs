/*
 * Wraps a System.Xml NameTable behind the XmlNameTable contract, forwarding every Add and Get to
 * one private table, and adds GetOrAdd, which returns the stored string for a name, inserting it
 * first when absent.
 */
namespace IronPdf.Extensions
{
    using System.Xml;

    internal sealed class CachingNameTable : XmlNameTable
    {
        private NameTable innerTable = new NameTable();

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

        internal string GetOrAdd(string name)
        {
            string existing;
            // Get yields null for an unseen name, so Add stores it; later calls with an equal
            // string return that same stored reference.
            return (existing = Get(name)) == null ? Add(name) : existing;
        }
    }
}
