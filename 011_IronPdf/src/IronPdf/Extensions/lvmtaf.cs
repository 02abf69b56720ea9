/*
 * Looks up an lvmtae by string key in a hashtable, falling back to a fixed default entry when the
 * key is absent.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class lvmtaf
    {
        private readonly System.Collections.Hashtable entries;
        
        public lvmtae omqsif(string key)
        {
            lvmtae entry;
            try
            {
                if (entries.ContainsKey(key) == true)
                {
                    entry = (lvmtae)entries[key];
                }
                else
                {
                    // If this fallback key is also missing, the hashtable returns null, so entry
                    // is null.
                    entry = (lvmtae)entries[lvmxri.dykfqh(298042)];
                }
            }
            catch
            {
                // Any exception, such as a null key or a stored value of another type, yields null
                // instead of propagating.
                return null;
            }
            return entry;
        }
    }
}
