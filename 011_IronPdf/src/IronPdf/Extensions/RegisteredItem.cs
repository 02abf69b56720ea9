/*
 * Represents a named item that is created only through GetOrCreate. GetOrCreate returns the item
 * ItemRegistry already holds for that name, or registers a new one.
 */
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class RegisteredItem
    {
        private readonly string name;
        private readonly string originalName;

        private RegisteredItem(string name, bool flag)
        {
            this.originalName = (this.name = name);
        }

        /// <summary>
        /// Find and Register both run inside this method's own lpmvwi and lpmvwk span. Returning
        /// Register's result keeps the stored item as the one handed out. Because lookup ignores
        /// case, GetOrCreate("body") after GetOrCreate("Body") returns the item whose Name is
        /// "Body".
        /// </summary>
        internal static RegisteredItem GetOrCreate(string name, bool flag)
        {
            RegisteredItem result;
            try
            {
                oqlhft.lpmvwi();
                RegisteredItem item = ItemRegistry.Find(name);
                if (item == null)
                {
                    item = new RegisteredItem(name, flag);
                    item = ItemRegistry.Register(item);
                }
                result = item;
            }
            finally
            {
                oqlhft.lpmvwk();
            }
            return result;
        }

        internal string DebuggerDisplay
        {
            get
            {
                // Formats Name with the invariant culture. The class's DebuggerDisplay attribute
                // shows this text in the debugger, and ItemRegistry.Describe prints it.
                return string.Format(CultureInfo.InvariantCulture, oqlkwk.mkhgyn(407525), this.Name);
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string OriginalName
        {
            get
            {
                return this.originalName;
            }
        }
    }
}
