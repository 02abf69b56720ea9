/*
 * Looks up a value by key in a hashtable, falls back to the entry under a computed default key,
 * and returns null if the lookup throws.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed partial class NamedEntryTable
    {
        private Hashtable entries;

        public dttkjd GetEntry(string key)
        {
            dttkjd entry;
            try
            {
                // A null key, an unset table or a stored value of another type throws here, so the
                // method returns null.
                entry = entries.ContainsKey(key) ? (dttkjd)entries[key] : (dttkjd)entries[dttmlo.bbcvlm("", 59400)];
            }
            catch
            {
                return null;
            }

            return entry;
        }
    }
}
