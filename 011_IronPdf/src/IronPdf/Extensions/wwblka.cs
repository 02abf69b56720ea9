/*
 * Maps one source document's objects into a target document. It keeps two tables: references
 * looked up by the string form of an external ID, and entries kept in an array indexed by 1-based
 * number. The array is sized from the source's ccjfyj value at construction.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions {
    internal sealed class wwblka {
        private readonly wwblff.vwgmth reference;
        private readonly Dictionary<string, wwblkf> externalReferences = new Dictionary<string, wwblkf>();
        private readonly wwblff owner;
        private readonly wwbljs[] entries;

        public wwblka(wwblff document, wwblff source) {
            if (document == null) throw new ArgumentNullException(wwbpcs.dulxbi(433216));
            if (source == null) throw new ArgumentNullException(wwbpcs.dulxbi(433246));

            owner = document;
            entries = new wwbljs[source.ccjfyj];
            reference = source.ccjfyj;
        }

        public wwblkf this[wwblfv externalID] {
            // Dictionary lookup throws KeyNotFoundException when the ID was never added, so check
            // with mflign first.
            get => externalReferences[externalID.ToString()];
        }

        /// <summary>
        /// IDs with the same ToString text share a slot, and adding one again overwrites the
        /// earlier reference.
        /// </summary>
        public void Add(wwblfv externalID, wwblkf iref) => externalReferences[externalID.ToString()] = iref;

        public bool mflign(wwblfv externalID) => externalReferences.ContainsKey(externalID.ToString());

        /// <summary>
        /// Numbers are 1-based, so number 1 reads entries[0].
        /// </summary>
        public wwbljs mflign(int number) => entries[number - 1];

        public void mflign(int number, wwbljs entry) {
            entries[number - 1] = entry;
        }

        public wwblff bguvpv {
            get {
                // This yields null whenever the ! operator on cwhkyv reports it as not set.
                if (!reference.cwhkyv) return null;
                return reference.cwhkyv;
            }
        }

        public wwblff bguvpw  => owner;
    }
}
