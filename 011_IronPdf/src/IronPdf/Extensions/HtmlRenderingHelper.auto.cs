/*
 * Keeps a static registry of jbyzhe handlers keyed by string. hskptr(key, args) builds a type name
 * from args, loads and instantiates that type by reflection, applies the shared settings and
 * stores the handler under both the key and the type's short name. Lookups by key fall back to one
 * of two default keys, and the bool overloads forward a jbyzhd context to the handler they find.
 * First-time setup runs under a lock and registers one handler before creating the single instance
 * and one after.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbyzhk
    {
        public const string gupekc = "document";

        public const string gupekd = "null";

        /// <summary>
        /// Cache of created handlers keyed by Type.Name, the short name without namespace, so types
        /// that share a short name share one entry.
        /// </summary>
        private static readonly System.Collections.Hashtable handlersByTypeName = new System.Collections.Hashtable();

        /// <summary>
        /// Main key-to-handler table, seeded from the table returned by the shared jbyzhl instance;
        /// it is also the lock object for first-time setup.
        /// </summary>
        private static readonly System.Collections.Hashtable handlersByKey = jbyzhl.icoage().yxvvgc();

        /// <summary>
        /// Read once at class load, so the fallback key chosen in hskptr(key) stays the same from
        /// then on.
        /// </summary>
        private static readonly bool useFirstDefault = jbzano.ektwpb();

        private static jbyzhk instance;

        /// <summary>
        /// Last settings stored by yef; still null if handlers are created before any settings are
        /// stored.
        /// </summary>
        private static jbyzgv settings;

        private jbyzhk()
        {
        }

        public static bool hskptr(string key, object[] args)
        {
            // A key that is already present is not registered again and gives the same result as a
            // fresh successful registration.
            if (handlersByKey.ContainsKey(key))
            {
                return jbzaiw.upnwfu(1) != 0;
            }

            string typeName = jbzaiz.upnwfu("", 57932) + ((string)args[jbzaiw.upnwfu(0)]);
            // When the built name contains the marker string, no type is loaded and the shared
            // jbyzhl instance is stored under the key instead.
            if (typeName.IndexOf(jbzaiz.upnwfu("", 63154), (System.StringComparison)jbzaiw.upnwfu(2)) >= jbzaiw.upnwfu(0))
            {
                handlersByKey[key] = jbyzhl.icoage();
                return jbzaiw.upnwfu(1) != 0;
            }

            System.Type type   = null;
            try
            {
                // Type.GetType returns null for an unknown name and can throw for a malformed one;
                // both cases lead to the failure result.
                type = System.Type.GetType(typeName);
            }
            catch
            {
                return jbzaiw.upnwfu(0) != 0;
            }

            if (type == null)
            {
                return jbzaiw.upnwfu(0) != 0;
            }

            jbyzhe handler = null;
            // Reuse a cached handler with the same short type name, except for jbyzhi and jbyzhn,
            // which get a new instance each time because they are set up per key below.
            if (handlersByTypeName.ContainsKey(type.Name) && type != typeof(jbyzhi) && type != typeof(jbyzhn))
            {
                handler = (jbyzhe)handlersByTypeName[type.Name];
            }
            else
            {
                try
                {
                    // Needs a public parameterless constructor; a failed construction, or a type
                    // that is not a jbyzhe, is caught here because the cast is inside the try.
                    handler = (jbyzhe)System.Activator.CreateInstance(type);
                }
                catch
                {
                    return jbzaiw.upnwfu(0) != 0;
                }
            }

            handler.yxvvgc(settings);
            if (type == typeof(jbyzhi))
            {
                ((jbyzhi)(object)handler).hjpecs(key);
            }

            if (type == typeof(jbyzhn))
            {
                ((jbyzhn)(object)handler).yxvvfw(key);
                ((jbyzhn)(object)handler).yxvvfx((string)args[jbzaiw.upnwfu(1)]);
            }

            // Both tables are overwritten, so a later registration replaces earlier entries for
            // the same key or short type name.
            handlersByKey[key] = handler;
            handlersByTypeName[type.Name] = handler;
            return jbzaiw.upnwfu(1) != 0;
        }

        public static bool hskptr(string key, jbyzhd context)
        {
            jbyzhe handler = hskptr(key);
            if (handler != null)
            {
                return handler.vuyyrc(context);
            }

            return jbzaiw.upnwfu(0) != 0;
        }

        /// <summary>
        /// A missing key falls back to a default key, and Hashtable returns null for an absent key,
        /// so null comes back if that default is not registered. Settings are applied again on
        /// every lookup, so handlers see values changed through yef.
        /// </summary>
        public static jbyzhe hskptr(string key)
        {
            jbyzhe handler;
            if (handlersByKey.ContainsKey(key))
            {
                handler = (jbyzhe)handlersByKey[key];
            }
            else
            {
                if (useFirstDefault)
                {
                    handler = (jbyzhe)handlersByKey[jbzaiz.upnwfu("", 61204)];
                }
                else
                {
                    handler = (jbyzhe)handlersByKey[jbzaiz.upnwfu("", 62601)];
                }
            }

            if (handler != null)
            {
                handler.yxvvgc(settings);
            }
            return handler;
        }

        public static jbyzhk hskptr()
        {
            System.Collections.Hashtable registry = handlersByKey;
            bool lockTaken = jbzaiw.upnwfu(0) != 0;
            // Monitor.Enter with lockTaken makes sure the Exit in finally runs only when the lock
            // was actually acquired.
            try
            {
                System.Threading.Monitor.Enter(registry, ref lockTaken);
                if (instance == null)
                {
                    string firstKey = jbzaiz.upnwfu("", 63192);
                    object[] firstArgs = new object[jbzaiw.upnwfu(5)];
                    firstArgs[jbzaiw.upnwfu(0)] = jbzaiz.upnwfu("", 61733);
                    firstArgs[jbzaiw.upnwfu(1)] = string.Empty;
                    // The results of both registrations are ignored, so setup goes ahead even if
                    // either one fails.
                    hskptr(firstKey, firstArgs);

                    instance = new jbyzhk();

                    string secondKey = jbzaiz.upnwfu("", 60639);
                    object[] secondArgs = new object[jbzaiw.upnwfu(5)];
                    secondArgs[jbzaiw.upnwfu(0)] = jbzaiz.upnwfu("", 61207);
                    secondArgs[jbzaiw.upnwfu(1)] = string.Empty;
                    hskptr(secondKey, secondArgs);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(registry);
                }
            }

            return instance;
        }

        public static jbyzhk hskptr(jbyzgv newSettings)
        {
            System.Collections.Hashtable registry = handlersByKey;
            bool lockTaken = jbzaiw.upnwfu(0) != 0;
            try
            {
                System.Threading.Monitor.Enter(registry, ref lockTaken);
                // Settings are stored before setup so that handlers created during first-time
                // registration receive them; later calls only replace the settings and return the
                // existing instance.
                yef(newSettings);
                if (instance == null)
                {
                    string firstKey = jbzaiz.upnwfu("", 59254);
                    object[] firstArgs = new object[jbzaiw.upnwfu(5)];
                    firstArgs[jbzaiw.upnwfu(0)] = jbzaiz.upnwfu("", 58581);
                    firstArgs[jbzaiw.upnwfu(1)] = string.Empty;
                    hskptr(firstKey, firstArgs);

                    instance = new jbyzhk();

                    string secondKey = jbzaiz.upnwfu("", 62598);
                    object[] secondArgs = new object[jbzaiw.upnwfu(5)];
                    secondArgs[jbzaiw.upnwfu(0)] = jbzaiz.upnwfu("", 63378);
                    secondArgs[jbzaiw.upnwfu(1)] = string.Empty;
                    hskptr(secondKey, secondArgs);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(registry);
                }
            }

            return instance;
        }

        /// <summary>
        /// Same lookup as the context overload of hskptr, but forwards to vuyyrd; a key that
        /// resolves to no handler gives the failure result.
        /// </summary>
        public static bool hskpts(string key, jbyzhd context)
        {
            jbyzhe handler = hskptr(key);
            if (handler != null)
            {
                return handler.vuyyrd(context);
            }

            return jbzaiw.upnwfu(0) != 0;
        }

        public static void yef(jbyzgv newSettings)
        {
            settings = newSettings;
        }
    }
}
