/*
 * Forwards every add and lookup to one private System.Xml.NameTable, so equal names resolve to a
 * single shared string instance.
 */
using System.Drawing.Imaging;
using System.Xml;

namespace IronPdf.Extensions
{
    internal sealed class SharedNameTable : XmlNameTable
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
        /// Looks the name up first and adds only on a miss; either branch returns the same atomized
        /// instance for equal names.
        /// </summary>
        internal string GetOrAdd(string name)
        {
            string text = Get(name);
            string result;
            if (text != null)
            {
                result = text;
            }
            else
            {
                result = Add(name);
            }

            return result;
        }


        /// <summary>
        /// Each SharedNameTable has its own table, so strings are shared only through the same
        /// object.
        /// </summary>
        private NameTable innerTable = new NameTable();
    }
}
