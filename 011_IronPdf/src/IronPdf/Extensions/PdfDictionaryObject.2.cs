/*
 * Keeps the state of one dictionary-style record: an object number, a number, a
 * PdfDictionaryOptions reference, a Hashtable of entries, an int kind and a string text. Entries
 * come in only through AddEntry, and kind and text only through their setters.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal class PdfDictionaryObject : dttkhl
    {
        public const int Code0 = 0;

        public const int Code1 = 1;

        public const int Code2 = 2;

        public const int Code3 = 3;

        public const int Code4 = 4;

        public const int Code5 = 5;

        public const int Code6 = 6;

        public const int Code7 = 7;

        public const int Code8 = 8;

        public const int Code9 = 9;

        public const int Code10 = 10;

        public const int Code12 = 12;

        public const int Code13 = 13;

        public const int Code14 = 14;

        public const int Code15 = 15;

        public const int Code16 = 16;

        public const int Code17 = 17;

        public const int Code18 = 18;

        public const int Code19 = 19;

        public const int Code20 = 20;

        public const int Code22 = 22;

        public const int Code23 = 23;

        public const int Code75 = 75;

        public const int Kind0 = 0;

        public const int Kind1 = 1;

        public const int Kind2 = 2;

        public const int Kind3 = 3;

        public const int Kind4 = 4;

        public const int Kind5 = 5;

        public const int Kind6 = 6;

        public const int Kind7 = 7;

        public const int Kind8 = 8;

        public const int Kind9 = 9;

        public const int Kind10 = 10;
        
        private int objectNumber;

        private int number;

        private PdfDictionaryOptions options;

        /// <summary>
        /// Each entry is stored under the key its own pmmrhd returns, so there is one slot per
        /// distinct key.
        /// </summary>
        private Hashtable entries;

        private int kind;

        private string text;

        /// <summary>
        /// Calls yslbbg on the entry with nleyun before storing it, so the entry is changed even if
        /// it then replaces another.
        /// </summary>
        public void AddEntry(dttkip entry)
        {
            entry.yslbbg(nleyun);
            // The Hashtable indexer overwrites any entry already held under an equal key, so the
            // last entry added wins, and a null key throws ArgumentNullException.
            entries[entry.pmmrhd()] = entry;
        }

        public void SetText(string value)
        {
            text = value;
        }

        /// <summary>
        /// Stores any int without checking it against Kind0 through Kind10.
        /// </summary>
        public void SetKind(int value)
        {
            kind = value;
        }
    }
}
