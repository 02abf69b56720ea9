/*
 * Forwards each XmlNameTable call to a private NameTable, so the strings it atomizes can be
 * compared by reference.
 */
namespace IronPdf.Extensions
{
    using System.Xml;
    
    internal class SharedNameTable : XmlNameTable
    {
        private NameTable innerTable = new NameTable();

        public override string Add(string array) => 
            this.innerTable.Add(array);

        public override string Add(char[] array, int offset, int length) => 
            this.innerTable.Add(array, offset, length);

        public override string Get(string array) => 
            this.innerTable.Get(array);

        public override string Get(char[] array, int offset, int length) => 
            this.innerTable.Get(array, offset, length);

        /// <summary>
        /// Returns the stored instance when one exists, else adds the name; two calls with equal
        /// strings yield the same reference.
        /// </summary>
        internal string GetOrAdd(string name)
        {
            string str = this.Get(name);
            return ((str != null) ? str : this.Add(name));
        }
    }
}
