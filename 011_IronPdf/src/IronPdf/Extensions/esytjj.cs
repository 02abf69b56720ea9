/*
 * Records, per string key, the results of turning values into document objects for the owning
 * esytlb, and looks those results up later by key. Text entries become esytjc objects that are
 * configured, passed to wlwrct and registered through document.iqoqru().boymav, and the string
 * form of the returned value is stored. esytfj values go through esytja, and esytgo values go
 * through esytkj. Lookups fall back to fixed strings from esyylf for missing keys, except plain
 * values, which give null.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class esytjj
    {
        private esytfo source;

        private readonly Hashtable renderedObjects;

        private readonly Hashtable writtenEntries;

        private readonly Hashtable plainValues;

        private readonly Hashtable extraValues;

        private readonly esytlb document;

        public esytjj(esytlb owner, esytfo origin)
        {
            document = owner;
            writtenEntries = new Hashtable();
            extraValues = new Hashtable();
            renderedObjects = new Hashtable();
            source = origin;
            plainValues = new Hashtable();
        }

        /// <summary>
        /// Stores the string form of gdymcs(); a repeated key replaces the earlier result.
        /// </summary>
        public void ciyfyi(string key, esytfj value)
        {
            esytja writer = new esytja(document, value);
            renderedObjects[key] = writer.gdymcs().ToString();
        }

        /// <summary>
        /// Returns the same constant result on every call, so the return value does not show
        /// whether anything was stored.
        /// </summary>
        public bool ciyfyj(string key, string text)
        {
            esytjc entry = new esytjc(text);
            entry.wlwrct(document);
            writtenEntries[key] = document.iqoqru().boymav(entry).ToString();
            return esyylg.vnctql(2) != 0;
        }

        public bool ciyfyk(string key, string text, int option)
        {
            esytjc entry = new esytjc(text);
            // An option below esyylg.vnctql(0) skips cfhcfx.
            if (option >= esyylg.vnctql(0))
            {
                entry.cfhcfx(option);
            }
            entry.wlwrct(document);
            writtenEntries[key] = document.iqoqru().boymav(entry).ToString();
            return esyylg.vnctql(2) != 0;
        }

        public bool ciyfyl(string key, string text, string extra, int option)
        {
            esytjc entry = new esytjc(text);
            if (option >= esyylg.vnctql(0))
            {
                entry.cfhcfx(option);
            }
            // Null or empty extra text is skipped, so jgdcwq only receives non-empty text; both it
            // and cfhcfx run before wlwrct and registration.
            if (!string.IsNullOrEmpty(extra))
            {
                entry.jgdcwq(extra);
            }
            entry.wlwrct(document);
            writtenEntries[key] = document.iqoqru().boymav(entry).ToString();
            return esyylg.vnctql(2) != 0;
        }

        public void ciyfym(string key, string value)
        {
            plainValues[key] = value;
        }

        public bool ciyfyn(string key, esytgo value)
        {
            esytkj entry = new esytkj(document, value);
            entry.wlwrct(document);
            extraValues[key] = entry.agrpkd().ToString();
            return esyylg.vnctql(2) != 0;
        }

        public string ciyfyo(string key)
        {
            if (renderedObjects.ContainsKey(key))
            {
                return (string)renderedObjects[key];
            }
            return esyylf.vnctqi(491194);
        }

        public string ciyfyp(string key)
        {
            if (writtenEntries.ContainsKey(key))
            {
                return (string)writtenEntries[key];
            }
            return esyylf.vnctqi(491172);
        }

        public string ciyfyq(string key)
        {
            if (plainValues.ContainsKey(key))
            {
                return (string)plainValues[key];
            }
            // Unlike the other lookups, a missing plain value gives null rather than a fallback
            // string.
            return null;
        }

        public string ciyfyr(string key)
        {
            if (extraValues.ContainsKey(key))
            {
                return (string)extraValues[key];
            }
            return esyylf.vnctqi(491174);
        }
    }
}
