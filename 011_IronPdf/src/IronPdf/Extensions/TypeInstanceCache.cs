/*
 * A static, lazily created pair of lookups for esypts instances. One is keyed by a caller-chosen
 * type, and the other by each stored instance's runtime type. Store writes to both, but a null
 * instance goes only into the first.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class TypeInstanceCache
    {
        private static Dictionary<Type, object> instancesByType;
        private static Dictionary<Type, esypts> instancesByInstanceType;

        /// <summary>
        /// This returns null only before any Store; after that, an absent key throws
        /// KeyNotFoundException, so check IsCached first.
        /// </summary>
        static esypts GetCached(Type type)
        {
            if (instancesByType != null)
                return (esypts)instancesByType[type];
            return null;
        }

        static bool IsCached(Type type)
        {
            if (instancesByType != null)
                return instancesByType.ContainsKey(type);
            return false;
        }

        static esypts GetByInstanceType(Type instanceType)
        {
            // An unknown runtime type throws once the map exists.
            if (instancesByInstanceType != null)
                return instancesByInstanceType[instanceType];
            return null;
        }

        static void Store(Type type, esypts instance)
        {
            if (instancesByType == null)
                instancesByType = new Dictionary<Type, object>();
            instancesByType[type] = instance;
            // A null entry makes IsCached true while GetCached returns null.
            if (instance == null)
                return;
            if (instancesByInstanceType == null)
                instancesByInstanceType = new Dictionary<Type, esypts>();
            // A later instance of the same runtime type replaces the earlier one here.
            instancesByInstanceType[instance.GetType()] = instance;
        }
    }
}
