/*
 * Finds, caches and invokes a handler for a target type, turning a name and value into a ywneej.
 * ysfsms first checks a per-target-type cache. On a miss it reads a ywneem for the type through
 * ywnebz.ulbmut, then reuses or creates an instance of the handler class that attribute names, and
 * caches the outcome, null included.
 */
using System;
using System.Collections.Generic;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class ywneek
    {
        /// <summary>
        /// Stores null for types found to have no handler, so the attribute lookup runs once per
        /// type.
        /// </summary>
        private static Dictionary<Type, object> handlersByTargetType;
        /// <summary>
        /// Lets all target types naming the same handler class share one instance.
        /// </summary>
        private static Dictionary<Type, ywneel> handlersByHandlerType;

        private static ywneel GetCachedHandler(Type targetType)
        {
            object cached;
            return (handlersByTargetType != null && handlersByTargetType.TryGetValue(targetType, out cached)) ? ((ywneel)cached) : null;
        }

        private static bool IsCached(Type targetType)
        {
            return handlersByTargetType != null && handlersByTargetType.ContainsKey(targetType);
        }

        private static ywneel GetHandlerByType(Type handlerType)
        {
            ywneel cached;
            return (handlersByHandlerType != null && handlersByHandlerType.TryGetValue(handlerType, out cached)) ? cached : null;
        }

        private static void CacheHandler(Type targetType, ywneel handler)
        {
            if (handlersByTargetType == null)
            {
                handlersByTargetType = new Dictionary<Type, object>();
            }

            handlersByTargetType[targetType] = handler;
            if (handler == null)
            {
                // Null handlers are cached by target type only, never in the by-handler-type map.
                return;
            }

            if (handlersByHandlerType == null)
            {
                handlersByHandlerType = new Dictionary<Type, ywneel>();
            }

            handlersByHandlerType[handler.GetType()] = handler;
        }

        public static ywneej ysfsms(string name, ywneai kind, Type targetType, object value)
        {
            ywneel handler = GetCachedHandler(targetType);
            // A null from the cache can mean either "not looked up yet" or "known to have none",
            // and IsCached tells these apart.
            if (handler == null && !IsCached(targetType))
            {
                ywneem attribute = (ywneem)ywnebz.ulbmut(targetType, typeof(ywneem), false);
                if (attribute != null)
                {
                    Type handlerType = attribute.kaclyk;
                    handler = GetHandlerByType(handlerType);
                    if (handler == null)
                    {
                        handler = (ywneel)ywnebz.ulbmur(handlerType);
                    }
                }

                CacheHandler(targetType, handler);
            }

            ywneej result = null;
            if (handler != null)
            {
                // Types without a handler yield a null result.
                result = handler.tjcyrd(name, targetType, value);
            }

            return result;
        }
    }
}
