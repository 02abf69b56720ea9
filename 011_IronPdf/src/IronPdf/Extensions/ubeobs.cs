/*
 * Keeps a process-wide registry that maps names to handler objects, building each handler by
 * reflection from a type name made by prefixing a fixed string to args[0]. Handlers are cached by
 * registration name and by short type name, so several names can share one instance; ubeobq and
 * ubeobv are the exceptions and get a new, named instance each time. Lookup falls back to a
 * default entry for unknown names and passes the shared callback to every handler it returns. The
 * two initializer overloads register two entries under a lock, one before and one after the
 * singleton is created.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ubeobs
    {
        public const string kajach = "document";
        public const string kajaci = "null";
        /// <summary>
        /// Keyed by Type.Name, the short name without the namespace, so that different registration
        /// names resolving to the same type reuse one handler.
        /// </summary>
        private static readonly Hashtable handlersByTypeName = new Hashtable();
        private static readonly Hashtable handlersByName = new Hashtable();
        private static readonly bool useFirstDefault;
        private static ubeobs instance;
        /// <summary>
        /// Handed to each handler on registration and again on every lookup, so a callback set
        /// later through ymg still reaches handlers that were cached earlier.
        /// </summary>
        private static ubeobd callback;

        private ubeobs()
        {
        }

        /// <summary>
        /// Returns true at once if the name is already registered, so the first registration of a
        /// name wins. It returns false, leaving both tables unchanged, when the type cannot be
        /// resolved or created.
        /// </summary>
        public static bool fhnafr(string name, object[] args)
        {
            if (handlersByName.ContainsKey(name))
            {
                return true;
            }

            string typeName = string.Concat(ubepdf.movqyv("", 61820), (string)args[0]);
            // A case-insensitive match skips reflection entirely and stores the shared ubeobt
            // instance, without adding it to the type-name cache.
            if (typeName.IndexOf(ubepdf.movqyv("", 62189), StringComparison.InvariantCultureIgnoreCase) >= 0)
            {
                handlersByName[name] = ubeobt.dnxcwj();
                return true;
            }

            Type handlerType;
            try
            {
                // Type.GetType returns null for an unknown type and throws for a malformed name.
                // Both cases end in returning false.
                handlerType = Type.GetType(typeName);
            }
            catch
            {
                return false;
            }

            if (handlerType == null)
            {
                return false;
            }

            ubeobm handler;
            // ubeobq and ubeobv are never taken from the cache, because each instance carries the
            // registration name it was created for.
            if (handlersByTypeName.ContainsKey(handlerType.Name) && handlerType != typeof(ubeobq) && handlerType != typeof(ubeobv))
            {
                handler = (ubeobm)handlersByTypeName[handlerType.Name];
            }
            else
            {
                try
                {
                    handler = (ubeobm)Activator.CreateInstance(handlerType);
                }
                catch
                {
                    return false;
                }
            }

            handler.yopgbw(callback);
            if (handlerType == typeof(ubeobq))
            {
                ((ubeobq)handler).gfvbko(name);
            }
            if (handlerType == typeof(ubeobv))
            {
                ((ubeobv)handler).igqkrm(name);
                ((ubeobv)handler).igqkrn((string)args[1]);
            }

            handlersByName[name] = handler;
            handlersByTypeName[handlerType.Name] = handler;
            return true;
        }

        public static bool fhnafr(string name, ubeobl request)
        {
            ubeobm handler = fhnafr(name);
            if (handler != null)
            {
                return handler.qcmrfd(request);
            }
            return false;
        }

        /// <summary>
        /// The Hashtable indexer yields null for a missing key, so an unregistered fallback key
        /// makes this return null. The request overloads then return false.
        /// </summary>
        public static ubeobm fhnafr(string name)
        {
            ubeobm handler;
            if (handlersByName.ContainsKey(name))
            {
                handler = (ubeobm)handlersByName[name];
            }
            else if (useFirstDefault)
            {
                handler = (ubeobm)handlersByName[ubepdf.movqyv("", 58430)];
            }
            else
            {
                handler = (ubeobm)handlersByName[ubepdf.movqyv("", 57462)];
            }
            if (handler != null)
            {
                handler.yopgbw(callback);
            }
            return handler;
        }

        public static ubeobs fhnafr()
        {
            // Locking makes the null check and the default registrations run once even if two
            // threads initialize at the same time.
            lock (handlersByName)
            {
                if (instance == null)
                {
                    // Calling this again is harmless, because registration returns early for names
                    // that already exist.
                    fhnafr(ubepdf.movqyv("", 60534), new object[] { ubepdf.movqyv("", 58250), string.Empty });
                    instance = new ubeobs();
                    fhnafr(ubepdf.movqyv("", 60080), new object[] { ubepdf.movqyv("", 60291), string.Empty });
                }
                return instance;
            }
        }

        public static ubeobs fhnafr(ubeobd newCallback)
        {
            lock (handlersByName)
            {
                // The callback is stored before first-time registration so that handlers created
                // inside it receive the callback through yopgbw.
                ymg(newCallback);
                if (instance == null)
                {
                    fhnafr(ubepdf.movqyv("", 58478), new object[] { ubepdf.movqyv("", 63149), string.Empty });
                    instance = new ubeobs();
                    fhnafr(ubepdf.movqyv("", 60201), new object[] { ubepdf.movqyv("", 58973), string.Empty });
                }
                return instance;
            }
        }

        /// <summary>
        /// Uses the same lookup and null handling as the request overload of fhnafr, but dispatches
        /// to qcmrfe.
        /// </summary>
        public static bool fhnafs(string name, ubeobl request)
        {
            ubeobm handler = fhnafr(name);
            if (handler != null)
            {
                return handler.qcmrfe(request);
            }
            return false;
        }

        public static void ymg(ubeobd newCallback)
        {
            callback = newCallback;
        }
    }
}
