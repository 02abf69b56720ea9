/*
 * Tracks objects brought in from an external document. A dictionary maps external IDs, keyed by
 * their string form, to references in the owner. An array holds imported objects by object number.
 * Contains tests for an ID first, because the indexer throws KeyNotFoundException for an absent
 * one.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ImportedObjectTable
    {
        private readonly ofotnq.nmtvte externalDocumentHandle;

        private readonly Dictionary<string, ofotsd> externalIds;
        private readonly ofotnq owner;

        private readonly ofotrq[] importedObjects;

        public ImportedObjectTable(ofotnq owner, ofotnq externalDocument)
        {
            externalIds = new Dictionary<string, ofotsd>();

            if (owner == null)
            {
                throw new ArgumentNullException("globalDocument");
            }

            if (externalDocument == null)
            {
                throw new ArgumentNullException("xref");
            }

            this.owner = owner;
            importedObjects = new ofotrq[externalDocument.bbusnx];
            externalDocumentHandle = externalDocument.bbusnx;
        }

        [System.Runtime.CompilerServices.IndexerName("Reference")]
        public ofotsd this[ofotog externalID] => externalIds[externalID.ToString()];

        /// <summary>
        /// Adding an ID that is already present replaces its reference.
        /// </summary>
        public void Add(ofotog externalID, ofotsd iref) => externalIds[externalID.ToString()] = iref;

        public bool Contains(ofotog externalID) => externalIds.ContainsKey(externalID.ToString());

        /// <summary>
        /// Object numbers start at 1, so number 1 is slot 0. A number of 0, or one beyond the array
        /// length, throws IndexOutOfRangeException.
        /// </summary>
        public ofotrq GetImported(int objectNumber) => importedObjects[objectNumber - 1];

        public void SetImported(int objectNumber, ofotrq value)
        {
            importedObjects[objectNumber - 1] = value;
        }

        public ofotnq ExternalDocument
        {
            get
            {
                // Returns null when the handle's normdw test is false, and otherwise its value.
                if (!externalDocumentHandle.normdw)
                {
                    return null;
                }

                return externalDocumentHandle.normdw;
            }
        }

        public ofotnq Owner => owner;
    }
}
