/*
 * Maps string keys to loader handlers that are created by reflection from a type name built by
 * prefixing "elmt." to the first argument. Created handlers are also cached by type name, so later
 * keys resolving to the same type reuse that object. The exceptions are oqlfva and oqlfvf, which
 * are always created anew and given per-key setup. Lookups for unknown keys fall back to one of
 * two default keys, which the accessor overloads register once under a lock on the key table. Each
 * handler is given the shared current context before use, and auzr replaces that context.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Registry of loader handlers, one per key, with created handlers also cached by type name so
    /// a second key for the same type reuses one object, except for types configured per key.
    /// </summary>
    internal sealed class oqlfvc
    {
        public const string gojylt = "document";

        public const string gojylu = "null";

        private static readonly Hashtable handlersByType;

        private static readonly Hashtable handlersByKey;

        private static readonly bool preferActive;

        private static oqlfvc instance;

        private static oqlfun currentContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="oqlfvc"/> class.
        /// </summary>
        private oqlfvc() { }

        public static bool wskyww(
            string key,
            object[] args)
        {
            // An existing key returns true at once, so registering the same key again never
            // replaces its handler or repeats its per-key setup.
            if (handlersByKey.ContainsKey(key))
                return true;
            // args[0] must be a string; for example "IEServerLoader" becomes
            // "elmt.IEServerLoader".
            var typeName = string.Concat(
                "elmt.",
                (string)args[0]);
            // A type name containing this marker maps the key to the single shared oqlfvd object
            // and skips reflection.
            if (typeName.IndexOf(
                    oqlkwk.mkhgyn(272409),
                    (StringComparison)oqlkwl.mkhgyn(13)) >= 0)
            {
                handlersByKey[key] = oqlfvd.jkooif();
                return true;
            }
            Type type;
            try
            {
                // An unresolvable name gives null rather than throwing, so both the catch below
                // and the null check return false.
                type = Type.GetType(
                    typeName);
            }
            catch
            {
                return false;
            }
            if (type == null)
                return false;
            oqlfuw handler;
            // A cached handler is reused only for types other than oqlfva and oqlfvf, because
            // those two store the key they were registered under.
            if (handlersByType.ContainsKey(type.Name) && type != typeof(oqlfva) && type != typeof(oqlfvf))
                handler = (oqlfuw)handlersByType[type.Name];
            else
            {
                try
                {
                    handler = (oqlfuw)Activator.CreateInstance(
                        type);
                }
                catch
                {
                    return false;
                }
            }
            // The context is applied before the per-key setup calls below.
            handler.yyvfyt(currentContext);
            if (type == typeof(oqlfva))
                ((oqlfva)handler).duxjcz(key);
            // This branch reads args[1] as a string, so args needs at least two elements for this
            // type.
            if (type == typeof(oqlfvf))
            {
                ((oqlfvf)handler).gdxavi(key);
                ((oqlfvf)handler).gdxavj(
                    (string)args[1]);
            }
            handlersByKey[key] = handler;
            // The type cache keeps the most recent handler, so for oqlfva and oqlfvf it holds the
            // instance from the last key registered.
            handlersByType[type.Name] = handler;
            return true;
        }

        public static bool wskyww(
            string key,
            oqlfuv value)
        {
            var handler = wskyww(
                key);
            // A missing handler yields false.
            return handler?.svreqp(value) ?? false;
        }

        public static oqlfuw wskyww(
            string key)
        {
            oqlfuw handler;
            // Unknown keys fall back to a default loader; this gives null if that default has not
            // been registered yet.
            if (handlersByKey.ContainsKey(key))
                handler = (oqlfuw)handlersByKey[key];
            else
                if (preferActive)
                    handler = (oqlfuw)handlersByKey["elmt.active"];
                else
                    handler = (oqlfuw)handlersByKey["elmt.server"];
            // The fallback lookup can return null, so the context is applied only when a handler
            // was found.
            if (handler != null)
                handler.yyvfyt(currentContext);
            return handler;
        }

        public static oqlfvc wskyww()
        {
            // Locking the key table means concurrent first calls register the two default keys
            // only once.
            lock (handlersByKey)
            {
                if (instance == null)
                {
                    wskyww(
                        "elmt.active",
                        new object[2] { "IEActiveLoader", string.Empty });
                    instance = new oqlfvc();
                    wskyww(
                        "elmt.server",
                        new object[2] { "IEServerLoader", string.Empty });
                }
            }
            return instance;
        }

        public static oqlfvc wskyww(
            oqlfun context)
        { 
            lock (handlersByKey)
            {
                // The context is set before the defaults are registered, so the handlers created
                // here receive it.
                auzr(context);
                if (instance == null)
                {
                    wskyww(oqlkwk.mkhgyn(272448),
                        new object[2]{oqlkwk.mkhgyn(272571), string.Empty});
                    instance = new oqlfvc();
                    wskyww(oqlkwk.mkhgyn(272544),
                        new object[2]{"IEServerLoader", string.Empty});
                }
            }
            return instance;
        }

        public static bool wskywx(
            string key,
            oqlfuv value)
        {
            var handler = wskyww(
                key);
            return handler?.svreqq(value) ?? false;
        }

        public static void auzr(
            oqlfun context)
            => currentContext = context;

        /// <summary>
        /// Initializes the <see cref="oqlfvc"/> class.
        /// </summary>
        static oqlfvc()
        {
            handlersByType = new Hashtable(14, 1.0f);
            // A load factor of 1.0 lets the table fill to its capacity before it grows.
            handlersByKey = new Hashtable(
                55,
                1.0f);
            // With this false, unknown keys resolve to the "elmt.server" handler.
            preferActive = false;
        }
    }
}
