/*
 * Holds objects in an array indexed by 1-based object number, plus a second table of objects keyed
 * by the string form of an external ID. The array size and the entry value both come from the
 * trailer's uwujxg member. The table also keeps the info dictionary passed to the constructor.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System;

namespace IronPdf.Extensions
{
    internal sealed class ObjectTable
    {
        private readonly nexalj.sqirxx entry;
        private readonly Dictionary<string, nexaqx> externalObjects;
        private readonly nexalj info;
        private readonly nexaqi[] objects;

        public ObjectTable(nexalj infoDictionary, nexalj trailer)
        {
            externalObjects = new Dictionary<string, nexaqx>();
            // Both dictionaries are required, and a null throws ArgumentNullException before any
            // field other than externalObjects is set.
            if ((infoDictionary == null))
            {
                throw new ArgumentNullException("infoDictionary");
            }
            if ((trailer == null))
            {
                throw new ArgumentNullException("trailer");
            }
            info = infoDictionary;
            entry = trailer.uwujxg;
            objects = new nexaqi[trailer.uwujxg];
        }

        public nexaqx this[nexamb externalID]
        {
            get
            {
                // IDs whose ToString results match share one slot; a missing ID throws
                // KeyNotFoundException, so check ContainsExternal first.
                return externalObjects[externalID.ToString()];
            }
        }

        public void SetExternal(nexamb externalID, nexaqx value)
        {
            // Setting an existing ID replaces the stored value.
            externalObjects[externalID.ToString()] = value;
        }

        public bool ContainsExternal(nexamb externalID)
        {
            return externalObjects.ContainsKey(externalID.ToString());
        }

        public nexaqi GetObject(int number)
        {
            // Number 1 maps to index 0, so 0 or a number beyond the array size throws.
            return objects[number - 1];
        }

        public void SetObject(int number, nexaqi value)
        {
            objects[number - 1] = value;
        }

        public nexalj EntryDictionary
        {
            get
            {
                return (!entry.hsetjv) ? null : entry.hsetjv;
            }
        }

        public nexalj Info
        {
            get
            {
                return info;
            }
        }
    }
}
