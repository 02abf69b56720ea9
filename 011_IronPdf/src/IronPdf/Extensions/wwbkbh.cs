/*
 * Keeps a process-wide table from string keys to wwbkbb handlers, filled by reflection. The
 * two-argument gstusq(string, object[]) builds a type name from args, creates or reuses an
 * instance, configures it and stores it under the key. gstusq(key) reads the table back and falls
 * back to a default key for unknown keys; gstusr and the wwbkba overload of gstusq forward a call
 * to the handler it returns. The parameterless gstusq and gstusq(wwbkas) lazily create the
 * singleton and register two built-in keys under a lock. The static renderer is attached to each
 * handler whenever it is registered or looked up.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Registry mapping keys to handlers, caching one handler instance per loaded type name so keys
    /// backed by the same type share it, except for types configured per key.
    /// </summary>
    internal sealed class wwbkbh
    {
        public const string gwxadn = "document";

        public const string gwxado = "null";

        /// <summary>
        /// Keyed by the short Type.Name, not the full name; each registration overwrites the entry
        /// for its type.
        /// </summary>
        private static readonly Hashtable instancesByTypeName;

        /// <summary>
        /// Besides the lookup table, this object is the lock taken by both singleton initializers.
        /// </summary>
        private static readonly Hashtable handlersByKey;

        private static readonly bool usePrimaryFallback;

        private static wwbkbh instance;

        /// <summary>
        /// Shared by all handlers; replaced by avfu and handed to each handler through yvfvmx.
        /// </summary>
        private static wwbkas renderer;

        private wwbkbh()
        {
        }

        public static bool gstusq(string key, object[] args)
        {
            // A key that is already registered is left as it is, so the first registration for a
            // key wins.
            if (handlersByKey.ContainsKey(key))
            {
                return wwbpct.dulxbi(1) != 0;
            }
            // args[0] must be a string; it is appended to a fixed prefix to form the type name.
            string text = wwbpcs.dulxbi(300418) + (string)args[wwbpct.dulxbi(0)];
            // A case-insensitive substring match maps the key to the shared wwbkbi instance; this
            // skips reflection and the renderer assignment.
            if (text.IndexOf(wwbpcs.dulxbi(300661), StringComparison.OrdinalIgnoreCase) >= wwbpct.dulxbi(0))
            {
                handlersByKey[key] = wwbkbi.avfv();
                return wwbpct.dulxbi(1) != 0;
            }
            Type type = null;
            // Type.GetType returns null for an unknown name but can throw for a malformed one;
            // both cases leave the key unregistered.
            try
            {
                type = Type.GetType(text);
            }
            catch
            {
                return wwbpct.dulxbi(0) != 0;
            }
            if (type == null)
            {
                return wwbpct.dulxbi(0) != 0;
            }
            wwbkbb value = null;
            // Reuses the instance already created for this type name, except for types configured
            // per key below, which get their own instance.
            if (instancesByTypeName.ContainsKey(type.Name) && type != typeof(wwbkbf) && type != typeof(wwbkbk))
            {
                value = (wwbkbb)instancesByTypeName[type.Name];
            }
            else
            {
                try
                {
                    // The cast also sits inside the try, so a type that is not a wwbkbb is
                    // rejected here as well.
                    value = (wwbkbb)Activator.CreateInstance(type);
                }
                catch
                {
                    return wwbpct.dulxbi(0) != 0;
                }
            }
            // A reused instance is shared by several keys, so the renderer set here reaches all of
            // them.
            value.yvfvmx(renderer);
            if (type == typeof(wwbkbf))
            {
                ((wwbkbf)value).kogyyn(key);
            }
            // Only this type reads args[1], so args needs a second element for it.
            if (type == typeof(wwbkbk))
            {
                ((wwbkbk)value).xscghh(key);
                ((wwbkbk)value).xscghi((string)args[wwbpct.dulxbi(1)]);
            }
            handlersByKey[key] = value;
            instancesByTypeName[type.Name] = value;
            return wwbpct.dulxbi(1) != 0;
        }

        public static bool gstusq(string key, wwbkba a)
        {
            wwbkbb handler = gstusq(key);
            if (handler != null)
            {
                return handler.hfyydf(a);
            }
            return wwbpct.dulxbi(0) != 0;
        }

        /// <summary>
        /// For an unregistered key, usePrimaryFallback chooses which default key is used instead.
        /// The renderer is reattached on every lookup, so a handler sees the latest value set by
        /// avfu.
        /// </summary>
        public static wwbkbb gstusq(string key)
        {
            wwbkbb handler;
            if (handlersByKey.ContainsKey(key))
            {
                handler = (wwbkbb)handlersByKey[key];
            }
            else if (usePrimaryFallback)
            {
                handler = (wwbkbb)handlersByKey[wwbpcs.dulxbi(300614)];
            }
            else
            {
                handler = (wwbkbb)handlersByKey[wwbpcs.dulxbi(300637)];
            }
            handler.yvfvmx(renderer);
            return handler;
        }

        /// <summary>
        /// The two built-in keys are registered only by the first call, and both registrations pass
        /// an empty second argument.
        /// </summary>
        public static wwbkbh gstusq()
        {
            lock (handlersByKey)
            {
                if (instance == null)
                {
                    instance = new wwbkbh();
                    string key = wwbpcs.dulxbi(300628);
                    object[] array = new object[2];
                    array[0] = wwbpcs.dulxbi(300591);
                    array[1] = string.Empty;
                    gstusq(key, array);
                    string key2 = wwbpcs.dulxbi(300596);
                    object[] array2 = new object[2];
                    array2[0] = wwbpcs.dulxbi(300595);
                    array2[1] = string.Empty;
                    gstusq(key2, array2);
                }
                return instance;
            }
        }

        public static wwbkbh gstusq(wwbkas newRenderer)
        {
            lock (handlersByKey)
            {
                // The renderer is replaced on every call, even when the instance already exists.
                avfu(newRenderer);
                if (instance == null)
                {
                    instance = new wwbkbh();
                    string key = wwbpcs.dulxbi(300572);
                    object[] array = new object[2];
                    array[0] = wwbpcs.dulxbi(300567);
                    array[1] = string.Empty;
                    gstusq(key, array);
                    string key2 = wwbpcs.dulxbi(300796);
                    object[] array2 = new object[2];
                    array2[0] = wwbpcs.dulxbi(300795);
                    array2[1] = string.Empty;
                    gstusq(key2, array2);
                }
                return instance;
            }
        }

        public static bool gstusr(string key, wwbkba a)
        {
            wwbkbb handler = gstusq(key);
            if (handler != null)
            {
                return handler.hfyydg(a);
            }
            return wwbpct.dulxbi(0) != 0;
        }

        /// <summary>
        /// This is not locked, and it affects handlers only on their next registration or lookup.
        /// </summary>
        public static void avfu(wwbkas newRenderer)
        {
            renderer = newRenderer;
        }
    }
}
