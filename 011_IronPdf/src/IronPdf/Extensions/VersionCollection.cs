/*
 * Stores PlatformSpecific entries keyed by their Name, and Get returns null instead of throwing
 * when a runtime identifier is absent.
 */
using System.Collections.ObjectModel;
using IronPdf.Core.Bitness;

namespace IronPdf.Extensions
{
    internal sealed class VersionCollection : KeyedCollection<string, PlatformSpecific>
    {
        public PlatformSpecific Get(string rid)
        {

            // Dictionary is null before any item has been added, so this check covers an empty
            // collection.
            if (Dictionary != null)
            {
                if (Dictionary.TryGetValue(rid, out var specific))
                {
                    return specific;
                }
            }

            return null;
        }

        protected override string GetKeyForItem(PlatformSpecific item)
        {
            return item.Name;
        }
    }
}
