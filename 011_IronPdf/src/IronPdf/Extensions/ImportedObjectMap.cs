/*
 * Holds lookup state for bringing a source curbhj into a target curbhj. It keeps a table of curbmx
 * values keyed by curbib ids and a fixed array of curbmi slots addressed by number. The
 * constructor requires both documents, sizes the slot array from source.mmvczo and keeps
 * source.mmvcyy to answer LinkedDocument.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    sealed class ImportedObjectMap
    {
        /// <summary>
        /// Keys are the ids' ToString text, so two ids with the same text share one entry.
        /// </summary>
        readonly Dictionary<string, curbmx> externalObjects = new Dictionary<string, curbmx>();
        readonly curbhj.yvycqv sourceInfo;
        readonly curbhj target;
        readonly curbmi[] objects;

        public ImportedObjectMap(curbhj target, curbhj source) {
            if (target == null) {
                throw new ArgumentNullException(curcin.empldf("", 57481));
            }
            if (source == null) {
                throw new ArgumentNullException(curcin.empldf("", 59029));
            }
            this.target = target;
            this.sourceInfo = source.mmvcyy;
            this.objects = new curbmi[source.mmvczo];
        }

        public curbmx this[curbib externalID] {
            get {
                // Throws KeyNotFoundException for an id that was never added, so check with
                // Contains first.
                return this.externalObjects[externalID.ToString()];
            }
        }

        public void Add(curbib externalId, curbmx value) {
            // Assigning through the indexer replaces any earlier value for the same key instead of
            // throwing on a duplicate.
            this.externalObjects[externalId.ToString()] = value;
        }

        public bool Contains(curbib externalId) {
            return this.externalObjects.ContainsKey(externalId.ToString());
        }

        public curbmi GetObject(int number) {
            // The number is lowered by curcik.emplcv(1) before indexing, and a result outside the
            // array throws IndexOutOfRangeException; SetObject uses the same mapping.
            return this.objects[number - curcik.emplcv(1)];
        }

        public void SetObject(int number, curbmi value) {
            this.objects[number - curcik.emplcv(1)] = value;
        }

        public curbhj LinkedDocument {
            get {
                // Returns null when the ygxjuj flag on the source info is unset.
                if (!this.sourceInfo.ygxjuj) {
                    return null;
                }
                return this.sourceInfo.ygxjuk;
            }
        }

        public curbhj TargetDocument {
            get {
                return this.target;
            }
        }
    }
}
