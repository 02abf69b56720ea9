/*
 * Looks up and memoizes one handler object per Type, then asks that handler to produce a result
 * from a string, the type and an object. yisnvl checks the per-type cache first. On a miss it
 * reads an attribute from the type through dqupvn.ysgben. If the attribute exists, it reuses an
 * instance stored under bls in the map keyed by handler runtime classes, or else creates one with
 * dqupvn.ysgbel. The outcome, null included, is cached. Both maps are static and created lazily on
 * first store.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class dqupvb
    {
        /// <summary>
        /// Maps a looked-up type to its handler, or to null when the type has none, so a failed
        /// lookup is also remembered.
        /// </summary>
        private static Dictionary<Type, object> handlersByType;

        /// <summary>
        /// Keyed by each cached handler's runtime class, which lets an existing instance be reused
        /// instead of created again.
        /// </summary>
        private static Dictionary<Type, dquprw> handlersByHandlerType;

        private static dquprw GetCachedHandler(Type type)
        {
            object handler;
            return handlersByType != null && handlersByType.TryGetValue(type, out handler) ? (dquprw)handler : null;
        }

        private static bool IsCached(Type type)
        {
            return handlersByType != null ? handlersByType.ContainsKey(type) : dquyjj.rdaihh(0) != 0;
        }

        private static dquprw GetHandlerInstance(Type type)
        {
            dquprw handler;
            return handlersByHandlerType != null && handlersByHandlerType.TryGetValue(type, out handler) ? handler : null;
        }

        private static void Cache(Type type, dquprw handler)
        {
            if (handlersByType == null)
            {
                handlersByType = new Dictionary<Type, object>();
            }

            // Storing null on purpose marks the type as resolved without a handler; IsCached then
            // reports true and the attribute lookup is skipped next time.
            handlersByType[type] = handler;

            if (handler == null)
            {
                return;
            }

            if (handlersByHandlerType == null)
            {
                handlersByHandlerType = new Dictionary<Type, dquprw>();
            }

            handlersByHandlerType[handler.GetType()] = handler;
        }

        public static dquptv yisnvl(string blq, dquprf blr, Type bls, object blt)
        {
            var handler = GetCachedHandler(bls);

            // A null handler can mean "never looked up" or "cached as having none"; IsCached tells
            // the two apart.
            if (handler == null && !IsCached(bls))
            {
                var attribute = (dquprx)dqupvn.ysgben(bls, typeof(dquprx), dquyjj.rdaihh(0) != 0);

                if (attribute != null)
                {
                    _ = attribute.jsgooj;

                    handler = GetHandlerInstance(bls);

                    if (handler == null)
                    {
                        handler = (dquprw)dqupvn.ysgbel(bls);
                    }
                }

                Cache(bls, handler);
            }

            // Types without a handler yield null rather than an exception.
            return handler != null ? handler.jxwmpn(blq, bls, blt) : null;
        }
    }
}
