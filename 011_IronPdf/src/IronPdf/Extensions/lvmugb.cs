/*
 * Tracks entries by number and references by external identifier while content from a source
 * lvmubt is brought into a target document. Both are checked for null on construction. entries is
 * sized from source.iwoglu and indexed by number minus a constant. references is keyed by the
 * string form of each lvmucj. xtyfvk exposes arwimz from the source's table.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class lvmugb
    {
        private readonly lvmuft[] entries;
        private readonly lvmubt document;
        private readonly lvmubt.srnwdt table;
        private readonly Dictionary<string, lvmugg> references;

        public lvmugb(lvmubt document, lvmubt source)
        {
            {
                references = new Dictionary<string, lvmugg>();
                if (document == null)
                {
                    throw new ArgumentNullException(lvmxri.dykfqh(433031));
                }
                if (source == null)
                {
                    throw new ArgumentNullException(lvmxri.dykfqh(433053));
                }
                this.document = document;
                // The array length is fixed here, so a number outside that range throws
                // IndexOutOfRangeException on get or set.
                entries = new lvmuft[source.iwoglu];
                table = source.iwoglt;
            }

        }

        public lvmubt xtyfvj
        {
            get
            {
                {
                    return document;
                }

            }
        }

        public lvmubt xtyfvk
        {
            get
            {
                {
                    return table.arwimz;
                }

            }
        }

        public lvmuft sslhmv(int number)
        {
            {
                return entries[number - lvmxrj.dykfqh(1)];
            }

        }

        public void sslhmv(int number, lvmuft entry)
        {
            {
                entries[number - lvmxrj.dykfqh(1)] = entry;
            }

        }

        public bool sslhmv(lvmucj externalID)
        {
            {
                // Identifiers are compared by ToString, so two lvmucj objects with the same text
                // count as one key.
                return references.ContainsKey(externalID.ToString());
            }

        }

        public void Add(lvmucj externalID, lvmugg iref)
        {
            {
                // Adding an identifier that already exists replaces its earlier lvmugg.
                references[externalID.ToString()] = iref;
            }

        }

        [IndexerName("Item")]
        public lvmugg this[lvmucj externalID]
        {
            get
            {
                {
                    // An unknown identifier throws KeyNotFoundException, so callers can check with
                    // sslhmv(lvmucj) first.
                    return references[externalID.ToString()];
                }

            }
        }

    }
}
