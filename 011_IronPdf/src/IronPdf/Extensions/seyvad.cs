/*
 * Holds a fixed-size table of seyuzv entries, sized from a source seyuuw, together with a map from
 * external IDs to seyvak references. Entries are read and written by a number that is offset by a
 * constant before indexing. References are keyed by the external ID's ToString text, so IDs with
 * equal text share a slot.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class seyvad
    {
        private readonly seyuuw.ahjles descriptor;
        private readonly seyuuw owner;
        private readonly seyuzv[] entries;
        private readonly System.Collections.Generic.Dictionary<string, seyvak> references = new System.Collections.Generic.Dictionary<string, seyvak>();

        public seyvad(seyuuw owner, seyuuw source)
        {
            if (owner == null)
            {
                throw new ArgumentNullException(seyvvz.vgnykm("", 58160));
            }
            if (source == null)
            {
                throw new ArgumentNullException(seyvvz.vgnykm("", 62605));
            }
            this.owner = owner;
            // The entry table is sized once from the source and never grows; numbers outside it
            // throw.
            this.entries = new seyuzv[source.gmsivm];
            this.descriptor = source.gmsiuw;
        }

        public void bulokg(seyuvo externalId, seyvak reference)
        {
            // Assigning through the indexer replaces any reference already stored under the same
            // ID text.
            this.references[externalId.ToString()] = reference;
        }

        public bool bulokh(seyuvo externalId)
        {
            return this.references.ContainsKey(externalId.ToString());
        }

        public seyuzv buloki(int number)
        {
            return this.entries[number - seyvvw.vgnykc(1)];
        }

        public void bulokj(int number, seyuzv entry)
        {
            this.entries[number - seyvvw.vgnykc(1)] = entry;
        }

        public seyuuw avioef
        {
            get
            {
                // Returns null when the descriptor's pqmhmg flag is false, and otherwise its
                // pqmhmh value.
                if ((this.descriptor.pqmhmg ? 0 : 1) != 0)
                {
                    return null;
                }
                return this.descriptor.pqmhmh;
            }
        }

        public seyuuw avioeg
        {
            get
            {
                return this.owner;
            }
        }

        public seyvak this[seyuvo externalID]
        {
            get
            {
                // An ID that was never added throws KeyNotFoundException, so callers can check
                // bulokh first.
                return this.references[externalID.ToString()];
            }
        }
    }
}
