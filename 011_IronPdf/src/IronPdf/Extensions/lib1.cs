/*
 * Holds state for two object types derived from tommjs. One is a catalog object with a table of
 * tommmd entries, a layout mode and an extra content string. The other is a viewer settings object
 * with flags and two mode values. Each setter stores its argument directly with no validation, and
 * the named constants list the values each mode can take.
 */
using ns1;
using ns2;
using ns3;
namespace IronPdf.Extensions
{
    internal sealed class CatalogObject : tommjs
    {
        public const int Code19 = 19;
        public const int Code14 = 14;
        public const int Code13 = 13;
        public const int Code17 = 17;
        public const int Code22 = 22;
        public const int Code16 = 16;
        public const int Code4 = 4;
        public const int Code23 = 23;
        public const int Code3 = 3;
        public const int Code0 = 0;
        public const int Code9 = 9;
        public const int Code15 = 15;
        public const int Code20 = 20;
        public const int Code10 = 10;
        public const int Code7 = 7;
        public const int Code75 = 75;
        public const int Code1 = 1;
        public const int Code2 = 2;
        public const int Code18 = 18;
        public const int Code12 = 12;
        public const int Code8 = 8;
        public const int Code5 = 5;
        public const int Code6 = 6;
        /// <summary>
        /// The Layout constants name each value from 0 to 10, but SetLayoutMode accepts any int.
        /// </summary>
        public const int Layout2 = 2;
        public const int Layout5 = 5;
        public const int Layout3 = 3;
        public const int Layout0 = 0;
        public const int Layout4 = 4;
        public const int Layout10 = 10;
        public const int Layout6 = 6;
        public const int Layout9 = 9;
        public const int Layout7 = 7;
        public const int Layout8 = 8;
        public const int Layout1 = 1;
        private readonly ViewerSettingsObject settings;
        /// <summary>
        /// Maps each entry's eofvrn result to the entry itself; it is a non-generic Hashtable, so
        /// reads return object and need a cast.
        /// </summary>
        private readonly System.Collections.Hashtable entries;
        private int objectNumber;
        private readonly int pagesReference;
        private int layoutMode;
        /// <summary>
        /// Starts as an empty string so it is non-null until SetExtraContent replaces it, and that
        /// setter stores whatever it is given, including null.
        /// </summary>
        private string extraContent = string.Empty;
        public void AddEntry(tommmd entry)
        {
            // ybdgmu runs with the inherited ifiijh value before the entry is stored, so the entry
            // is updated even when its key already exists.
            entry.ybdgmu(ifiijh);
            // Setting through the indexer replaces any entry already under the same key instead of
            // throwing as Hashtable.Add would, and a null key throws ArgumentNullException.
            entries[entry.eofvrn()] = entry;
        }
        public void SetExtraContent(string content)
        {
            extraContent = content;
        }
        public void SetLayoutMode(int mode)
        {
            layoutMode = mode;
        }
    }
    internal sealed class ViewerSettingsObject : tommjs
    {
        /// <summary>
        /// The FirstMode and SecondMode constants each name the values 0, 1 and 2.
        /// </summary>
        public const int FirstMode2 = 2;
        public const int FirstMode1 = 1;
        public const int FirstMode0 = 0;
        public const int SecondMode1 = 1;
        public const int SecondMode0 = 0;
        public const int SecondMode2 = 2;
        private readonly int fourthValue;
        private bool firstFlag;
        private bool secondFlag;
        private readonly int secondValue;
        private readonly int thirdValue;
        private bool displayFlag;
        private readonly int firstValue;
        private int extraValue;
        private int firstMode;
        private int secondMode;
        /// <summary>
        /// Because the class is sealed, protected internal leaves this reachable only from within
        /// this assembly.
        /// </summary>
        protected internal void SetFirstFlag(bool value)
        {
            firstFlag = value;
        }
        protected internal void SetSecondFlag(bool value)
        {
            secondFlag = value;
        }
        public bool GetDisplayFlag()
        {
            return displayFlag;
        }
        public void SetDisplayFlag(bool value)
        {
            displayFlag = value;
        }
        public void SetFirstMode(int value)
        {
            firstMode = value;
        }
        public void SetSecondMode(int value)
        {
            secondMode = value;
        }
        public void SetExtraValue(int value)
        {
            extraValue = value;
        }
    }
}
