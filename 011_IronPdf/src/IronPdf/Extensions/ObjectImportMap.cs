/*
 * Holds the lookup tables used while copying objects from a source into a target. One is keyed by
 * the string form of an external id. The other is indexed by object number and sized from the
 * source when built. It also keeps the target and the source's quynle value for SourceParent.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ObjectImportMap
    {
        readonly fvdzob.nrthdp _sourceParent;
        readonly fvdzob _target;
        readonly fvdzso[] _objectsByNumber;

        readonly Dictionary<string, fvdztb> _objectsByExternalId = new Dictionary<string, fvdztb>();

        public ObjectImportMap(fvdzob target, fvdzob source) {
            if (target == null) {
                throw new ArgumentNullException(fvedlo.igfdbp(617958));
            }
            if (source == null) {
                throw new ArgumentNullException(fvedlo.igfdbp(617960));
            }
            _target = target;
            _sourceParent = source.quynle;
            _objectsByNumber = new fvdzso[source.quynlt];
        }

        public fvdztb this[fvdzor externalID] {
            // A missing id throws KeyNotFoundException, so call ContainsExternalId first; ids with
            // equal string forms share one entry.
            get => _objectsByExternalId[externalID.ToString()];
        }
        public void SetByExternalId(fvdzor externalId, fvdztb value) {
            _objectsByExternalId[externalId.ToString()] = value;
        }

        public bool ContainsExternalId(fvdzor externalId) {
            return _objectsByExternalId.ContainsKey(externalId.ToString());
        }


        public fvdzso GetByNumber(int number) {
            // The number is offset before indexing, so numbers outside the array's range throw
            // IndexOutOfRangeException.
            return _objectsByNumber[number - fvedlp.igfdbs(1)];
        }

        public void SetByNumber(int number, fvdzso value) {
            _objectsByNumber[number - fvedlp.igfdbs(1)] = value;
        }

        public fvdzob SourceParent {
            get {
                // Returns null when the flag obaxkx is unset.
                if (!_sourceParent.obaxkx) {
                    return null;
                }
                return _sourceParent.obaxky;
            }
        }

        public fvdzob Target => _target;
    }
}
