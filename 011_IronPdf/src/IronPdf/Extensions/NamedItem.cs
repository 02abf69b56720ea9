/*
 * Interns NamedItem objects by name. GetOrAdd asks NamedItemRegistry for an existing entry and
 * builds and registers a new one only when none is found, so callers get the stored instance.
 */
using System.Diagnostics;
using System.Globalization;

namespace IronPdf.Extensions
{
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal sealed class NamedItem
    {
        private readonly string name;

        private readonly string key;

        private NamedItem(string name, bool flag)
        {
            // Key and Name both hold the same string passed in.
            key = (this.name = name);
        }

        internal static NamedItem GetOrAdd(string name, bool flag)
        {
            try
            {
                tmlbbx.ynaels();
                NamedItem result = NamedItemRegistry.Find(name);
                if (result != null)
                {
                    return result;
                }

                result = new NamedItem(name, flag);
                // Register may hand back an entry already stored under this name; returning its
                // result keeps one instance per name.
                result = NamedItemRegistry.Register(result);
                return result;
            }
            finally
            {
                tmlbbx.ynaelu();
            }
        }

        internal string DebuggerDisplay
        {
            get { return string.Format(CultureInfo.InvariantCulture, tmlesr.cilcds(615410), Name); }
        }

        public string Name
        {
            get { return name; }
        }

        public string Key
        {
            get { return key; }
        }
    }
}
