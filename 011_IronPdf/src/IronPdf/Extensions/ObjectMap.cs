/*
 * Maps objects for an owner. Numbered items live in an array sized from the source's hylhec, and
 * external objects sit in a dictionary keyed by the external id's string form. The parent comes
 * from the source's hylhdm reference and is returned only when that reference's ltrkjy flag is
 * true.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ObjectMap
    {
        private readonly ywniph.bguvos parentReference;
        private readonly ywniph owner;
        private readonly ywniug[] items;
        private readonly Dictionary<string, ywniuv> externalObjects = new Dictionary<string, ywniuv>();

        public ObjectMap(ywniph owner, ywniph source)
        {
            if (owner == null)
            {
                throw new ArgumentNullException(ywnjqk.llstbl("", 57391));
            }
            if (source == null)
            {
                throw new ArgumentNullException(ywnjqk.llstbl("", 61158));
            }
            this.owner = owner;
            parentReference = source.hylhdm;
            // The items array size is fixed here from source.hylhec, so no number can later grow
            // it.
            items = new ywniug[source.hylhec];
        }

        public ywniuv this[ywnipz externalID]
        {
            get
            {
                // An id that was never set throws KeyNotFoundException. Call ContainsExternal
                // first when the id may be absent.
                return externalObjects[externalID.ToString()];
            }
        }

        public void SetExternal(ywnipz externalID, ywniuv value)
        {
            // IDs with the same ToString result share one slot, and setting again overwrites the
            // earlier value.
            externalObjects[externalID.ToString()] = value;
        }

        public bool ContainsExternal(ywnipz externalID)
        {
            return externalObjects.ContainsKey(externalID.ToString());
        }

        public ywniug GetItem(int number)
        {
            // The number is shifted by ywnjqh.llstbb(1) before indexing. Numbers falling outside
            // the array throw IndexOutOfRangeException, and this applies to SetItem too.
            return items[number - ywnjqh.llstbb(1)];
        }

        public void SetItem(int number, ywniug item)
        {
            items[number - ywnjqh.llstbb(1)] = item;
        }

        public ywniph Parent
        {
            get
            {
                // When the reference's ltrkjy flag is false, the result is null rather than
                // ltrkjz.
                if (!parentReference.ltrkjy)
                {
                    return (ywniph)null;
                }
                return parentReference.ltrkjz;
            }
        }

        public ywniph Owner
        {
            get
            {
                return owner;
            }
        }
    }
}
