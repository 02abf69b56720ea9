/*
 * Keeps a process-wide table from string keys to dttkji handlers and forwards requests to them.
 * Registering a key resolves a type name built from its first argument, reuses a handler already
 * built for that type, and stores the result. The singleton getters register two default keys, and
 * lookups of unknown keys fall back to one of them. Each lookup passes the stored context to the
 * handler.
 */
using System;
using System.Collections;
using System.Reflection;
namespace IronPdf.Extensions
{
    internal sealed class dttkjp
    {
        public const string mmnqkl = "null";
        public const string mmnqkm = "document";

        private dttkjp()
        {
        }

        public static void njftim(dttkkb context)
            => currentContext = context;

        public static dttkjp njftim()
        {
            // Locking the handler table means the instance and its two default registrations are
            // created only once across threads.
            lock (handlers)
            {
                if (instance == null)
                {
                    instance = new dttkjp();
                    // The registering overload reads only slot 0, which is appended to the
                    // type-name prefix, and slot 2, which is handed to dttkjs handlers.
                    object[] first = new object[5];
                    first[0] = "null";
                    first[2] = "";
                    njftim("Qi.IronPdf.dttkjo.999, IronPdf, Version = 2020.5.0.0, Culture = neutral, PublicKeyToken = 284846ecdaec4fdd", first);
                    object[] second = new object[5];
                    second[0] = "document";
                    second[2] = "";
                    njftim("Qi.IronPdf.dttkjq.999, IronPdf, Version = 2020.5.0.0, Culture = neutral, PublicKeyToken = 284846ecdaec4fdd", second);
                }
                return instance;
            }
        }
        public static dttkjp afbt(dttkkb context)
        {
            lock (handlers)
            {
                // Storing the context first means the default handlers are initialised with it.
                njftim(context);
                if (instance == null)
                {
                    instance = new dttkjp();
                    object[] first = new object[5];
                    first[0] = "null";
                    first[2] = "";
                    njftim("Qi.IronPdf.dttkjo.999, IronPdf, Version = 2020.5.0.0, Culture = neutral, PublicKeyToken = 284846ecdaec4fdd", first);
                    object[] second = new object[5];
                    second[0] = "document";
                    second[2] = "";
                    njftim("Qi.IronPdf.dttkjq.999, IronPdf, Version = 2020.5.0.0, Culture = neutral, PublicKeyToken = 284846ecdaec4fdd", second);
                }

                return instance;
            }
        }
        /// <summary>
        /// useAlternateFallback is false and is not reassigned in this file, so unknown keys use
        /// the second default key; if that key was never registered, the Hashtable yields null and
        /// so does this method.
        /// </summary>
        public static dttkji njftim(string key)
        {
            dttkji handler = null;
            if (handlers.ContainsKey(key))
                handler = (dttkji)handlers[key];
            else if (useAlternateFallback)
                handler = (dttkji)handlers["Qi.IronPdf.dttkjo.999, IronPdf, Version = 2020.5.0.0, Culture = neutral, PublicKeyToken = 284846ecdaec4fdd"];
            else
                handler = (dttkji)handlers["Qi.IronPdf.dttkjq.999, IronPdf, Version = 2020.5.0.0, Culture = neutral, PublicKeyToken = 284846ecdaec4fdd"];
            if (handler != null)
                handler.xsdyui(currentContext);
            return handler;
        }
        /// <summary>
        /// An existing key returns true and is left untouched, so duplicate registrations are
        /// ignored.
        /// </summary>
        public static bool njftim(string key, object[] args)
        {
            if (handlers.ContainsKey(key))
                return true;

            // For example, "document" gives "xsdyuidocument".
            string typeName = "xsdyui" + (string)args[0];
            // The shared dttkjq placeholder is stored first, so a key that later fails to resolve
            // or build still maps to it.
            handlers[key] = dttkjq.afbu();
            if (typeName.IndexOf("96") >= 0)
                return true;

            Type type = null;
            try
            {
                // An unqualified name is found only in the calling assembly and the core library.
                type = Type.GetType(typeName);
            }
            catch
            {
                return false;
            }

            if (type == null) return false;
            dttkji handler = null;

            // Handlers are shared per type except dttkjn and dttkjs, which hold per-key values and
            // so get a fresh instance.
            if (handlersByType.ContainsKey(type.Name) && type != typeof(dttkjn) && type != typeof(dttkjs))
                handler = (dttkji)handlersByType[type.Name];
            else
            {
                try
                {
                    // A missing public parameterless constructor yields null here, and the
                    // resulting exception is caught and returns false.
                    handler = (dttkji)type.GetConstructor(BindingFlags.Public |
                        BindingFlags.Instance, null, new Type[0], null).Invoke(null);
                }
                catch
                {
                    return false;
                }
            }

            handler.xsdyui(currentContext);
            if (type.Equals(typeof(dttkjn)))
                (handler as dttkjn).jdokgw(key);
            if (type.Equals(typeof(dttkjs)))
            {
                (handler as dttkjs).pxtxyd(key);
                (handler as dttkjs).pxtxyc((string)args[2]);
            }
            // Both tables are written only after configuration, replacing the placeholder.
            handlers[key] = handler;
            handlersByType[type.Name] = handler;
            return true;
        }
        /// <summary>
        /// Delegates to jhcspq on the handler found for the key or its fallback, and returns false
        /// when none is found.
        /// </summary>
        public static bool njftim(string key, dttkjh request)
        {
            dttkji found = njftim(key);
            dttkji handler = found;
            if (handler != null)
                return handler.jhcspq(request);
            return false;
        }
        public static bool njftin(string key, dttkjh request)
        {
            dttkji found = njftim(key);
            dttkji handler = found;
            if (handler != null)
                return handler.jhcspr(request);
            return false;
        }
        static dttkjp()
        {
            instance = null;
            handlersByType = new Hashtable(5, 0.5f);
            handlers = new Hashtable(21, 0.5f);
            currentContext = null;
            useAlternateFallback = false;
        }
        private static dttkjp instance;
        private static Hashtable handlers;
        private static Hashtable handlersByType;
        private static bool useAlternateFallback;
        private static dttkkb currentContext;
    }
}
