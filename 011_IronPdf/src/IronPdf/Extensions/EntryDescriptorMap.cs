/*
 * Holds EntryDescriptors keyed by string; the constructor fills the map once by passing the given
 * type to pnvcfg, and lookups go through the indexer.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class EntryDescriptorMap
    {
        private readonly Dictionary<string, EntryDescriptor> descriptors = new Dictionary<string, EntryDescriptor>();

        public EntryDescriptorMap(Type type)
        {
            pnvcfg(type);
        }

        /// <summary>
        /// A missing key returns null instead of throwing, but a null key still throws
        /// ArgumentNullException from Dictionary.
        /// </summary>
        public EntryDescriptor this[string key]
        {
            get
            {
                EntryDescriptor result;
                descriptors.TryGetValue(key, out result);
                return result;
            }
        }
    }
}
