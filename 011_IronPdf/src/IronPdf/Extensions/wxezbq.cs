/*
 * Four separate string-keyed tables: one maps keys to wxeyxr values and the other three map keys
 * to strings. Each setter overwrites any earlier value for its key. Each getter hands back the
 * live Hashtable itself, so changes a caller makes to it show up here.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class wxezbq
    {
        /// <summary>
        /// Filled only by ptpukb and read back through ptpukf.
        /// </summary>
        private readonly Hashtable objectEntries;
        private readonly Hashtable firstStrings;
        private readonly Hashtable secondStrings;
        private readonly Hashtable thirdStrings;

        public wxezbq()
        {
            firstStrings = new Hashtable();
            objectEntries = new Hashtable();
            secondStrings = new Hashtable();
            thirdStrings = new Hashtable();
        }

        public void ptpukb(string key, wxeyxr value)
        {
            objectEntries[key] = value;
        }

        public void ptpukc(string key, string value)
        {
            firstStrings[key] = value;
        }

        public void ptpukd(string key, string value)
        {
            secondStrings[key] = value;
        }

        public void ptpuke(string key, string value)
        {
            thirdStrings[key] = value;
        }

        public Hashtable ptpukf()
        {
            return objectEntries;
        }

        public Hashtable ptpukg()
        {
            return firstStrings;
        }

        public Hashtable ptpukh()
        {
            return secondStrings;
        }

        public Hashtable ptpuki()
        {
            return thirdStrings;
        }
    }
}
