/*
 * Keeps a document's indirect references in two indexes: a dictionary keyed by an external id's
 * string form, and an array addressed by 1-based object number and sized from the source at
 * construction.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds the indirect references of a document, by external id and by object number.
    /// </summary>
    internal sealed class PdfReferenceTable
    {

        private readonly ggagfp.swfhxz owner;
        /// <summary>
        /// Keyed by externalID.ToString(), so ids with equal text share one entry, and Add replaces
        /// the earlier reference.
        /// </summary>
        private readonly Dictionary<string, ggagkp> references = new Dictionary<string, ggagkp>();
        // owning document
        private readonly ggagfp document;
        private readonly ggagkc[] numbered;

        public PdfReferenceTable(ggagfp document, ggagfp source)
        {
            if (document == null)
                throw new System.ArgumentNullException("document");
            ggagfp objectID = source;
            if (objectID == null)
                throw new System.ArgumentNullException("objectID");
            this.document = document;

            numbered = new ggagkc[source.wohkrz];
            owner = source.wohkrz;
        }

        /// <summary>
        /// Throws KeyNotFoundException for an absent id; check Contains first.
        /// </summary>
        public ggagkp this[ggaggf externalID]
        {
            get => references[externalID.ToString()];
        }

        public void Add(ggaggf externalID, ggagkp iref) => references[externalID.ToString()] = iref;

        public bool Contains(ggaggf externalID) => references.ContainsKey(externalID.ToString());

        /// <summary>
        /// Numbers are 1-based: number 1 reads slot 0, and 0 or a number above the array length
        /// throws IndexOutOfRangeException.
        /// </summary>
        public ggagkc GetByNumber(int number) => numbered[number - 1];

        public void SetByNumber(int number, ggagkc reference) {
            numbered[number - 1] = reference;
        }

        public ggagfp Owner
        {
            get {
                if (owner.pysuht == null)
                    return null;
                return owner.pysuht;
            }
        }

        public ggagfp Document
        {
            get => document;
        }

    }
}
