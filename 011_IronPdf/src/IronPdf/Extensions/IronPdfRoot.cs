/*
 * Keeps a process-wide table of string-keyed handler objects and forwards requests to them. vvtwno
 * builds a type name from an encoded prefix plus args[0], then either stores the shared vswori
 * instance, reuses a handler cached by type name, or creates one by reflection, binds the shared
 * context to it and stores it under the key. vvtwnp and vvtwnt look up a handler, falling back to
 * a fixed default key, and pass the request to one of two handler methods. vvtwnr and vvtwns build
 * the singleton once under a lock on handlersByKey, registering two handlers; vvtwns also replaces
 * the context on every call.
 */
using System;
using System.Collections;
using System.Threading;
namespace IronPdf.Extensions
{
    internal sealed class vsworh
    {
        public const string euresx = "document";
        public const string euresy = "null";
        /// <summary>
        /// Caches handlers by Type.Name so several keys resolving to one type share an instance;
        /// vsworf and vswork are excluded because they carry per-key state.
        /// </summary>
        private static readonly Hashtable handlersByTypeName;
        private static readonly Hashtable handlersByKey;
        private static readonly bool useAlternateFallback;
        private static vsworh instance;
        private static vswoqs context;
        private vsworh()
        {}
        public static bool vvtwno(string key, object[] args)
        {
            // The first registration for a key wins; later calls return true without touching the
            // stored handler.
            if (handlersByKey.ContainsKey(key))
            {
                return true;
            }
            string typeName = vswqqi.ymnhmw("", 62878) + (string)args[0];
            // When the built name contains this marker, no type is loaded: the shared vswori
            // instance is stored and no context is bound to it.
            if (typeName.IndexOf(vswqqi.ymnhmw("", 60779), StringComparison.InvariantCulture) >= 0)
            {
                handlersByKey[key] = vswori.ppjgbu();
                return true;
            }
            Type handlerType = null;
            try
            {
                // Unresolvable names make GetType return null and malformed ones throw; both paths
                // return false and register nothing.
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
            vsworb handler = null;
            if (handlersByTypeName.ContainsKey(handlerType.Name) && handlerType != typeof(vsworf) && handlerType != typeof(vswork))
            {
                handler = (vsworb)handlersByTypeName[handlerType.Name];
            }
            else
            {
                try
                {
                    // Needs a public parameterless constructor; the cast is inside the try, so a
                    // type that is not a vsworb also returns false.
                    handler = (vsworb)Activator.CreateInstance(handlerType);
                }
                catch
                {
                    return false;
                }
            }
            // The context may still be null here if vvtwnu or vvtwns has not run yet.
            handler.mjkqgw(context);
            if (handlerType == typeof(vsworf))
            {
                ((vsworf)(object)handler).coybpq(key);
            }
            if (handlerType == typeof(vswork))
            {
                ((vswork)(object)handler).jyqwyu(key);
                ((vswork)(object)handler).jyqwzh((string)args[1]);
            }
            // Both tables are written only after creation and setup succeed, so a failed call
            // leaves no entry.
            handlersByKey[key] = handler;
            handlersByTypeName[handlerType.Name] = handler;
            return true;
        }
        public static bool vvtwnp(string key, vswora request)
        {
            vsworb handler = vvtwnq(key);
            if (handler != null)
            {
                return handler.bkpoye(request);
            }
            else
            {
                return false;
            }
        }
        public static vsworb vvtwnq(string key)
        {
            vsworb handler;
            if (handlersByKey.ContainsKey(key))
            {
                handler = (vsworb)handlersByKey[key];
            }
            else
            {
                // useAlternateFallback is readonly and set false in the static constructor, so
                // unknown keys always fall to the key in the else branch; a missing fallback makes
                // the indexer return null.
                if (useAlternateFallback)
                {
                    handler = (vsworb)handlersByKey[vswqqi.ymnhmw("", 61894)];
                }
                else
                {
                    handler = (vsworb)handlersByKey[vswqqi.ymnhmw("", 58861)];
                }
            }
            if (handler != null)
            {
                // The context is rebound on each lookup so handlers see a context replaced after
                // they were registered.
                handler.mjkqgw(context);
            }
            return handler;
        }
        /// <summary>
        /// Registration runs only on the first call of either this method or vvtwns; this one
        /// leaves the context unchanged, and the results of both vvtwno calls are ignored.
        /// </summary>
        public static vsworh vvtwnr()
        {
            bool lockWasTaken = false;
            try
            {
                Monitor.Enter(handlersByKey, ref lockWasTaken);
                {
                    if (instance == null)
                    {
                        instance = new vsworh();
                        string firstKey = vswqqi.ymnhmw("", 63216);
                        object[] firstArgs = new object[6];
                        firstArgs[0] = vswqqi.ymnhmw("", 60902);
                        firstArgs[1] = string.Empty;
                        vvtwno(firstKey, firstArgs);
                        string secondKey = vswqqi.ymnhmw("", 57389);
                        object[] secondArgs = new object[6];
                        secondArgs[0] = vswqqi.ymnhmw("", 59525);
                        secondArgs[1] = string.Empty;
                        vvtwno(secondKey, secondArgs);
                    }
                }
                return instance;
            }
            finally
            {
                if (lockWasTaken)
                {
                    Monitor.Exit(handlersByKey);
                }
            }
        }
        public static vsworh vvtwns(vswoqs newContext)
        {
            bool lockWasTaken = false;
            try
            {
                Monitor.Enter(handlersByKey, ref lockWasTaken);
                {
                    // Setting the context before the instance check makes it apply even when the
                    // singleton already exists.
                    vvtwnu(newContext);
                    if (instance == null)
                    {
                        instance = new vsworh();
                        string firstKey = vswqqi.ymnhmw("", 57579);
                        object[] firstArgs = new object[6];
                        firstArgs[0] = vswqqi.ymnhmw("", 58959);
                        firstArgs[1] = string.Empty;
                        vvtwno(firstKey, firstArgs);
                        string secondKey = vswqqi.ymnhmw("", 61309);
                        object[] secondArgs = new object[6];
                        secondArgs[0] = vswqqi.ymnhmw("", 59249);
                        secondArgs[1] = string.Empty;
                        vvtwno(secondKey, secondArgs);
                    }
                }
                return instance;
            }
            finally
            {
                if (lockWasTaken)
                {
                    Monitor.Exit(handlersByKey);
                }
            }
        }
        public static bool vvtwnt(string key, vswora request)
        {
            vsworb handler = vvtwnq(key);
            if (handler != null)
            {
                return handler.bkpoyg(request);
            }
            else
            {
                return false;
            }
        }
        public static void vvtwnu(vswoqs newContext)
        {
            // Written without the lock, so this can race with the locked initializers.
            context = newContext;
        }
        static vsworh()
        {
            // Both tables take their capacity and load factor from vswqqf rather than literal
            // values.
            handlersByTypeName = new Hashtable(vswqqf.ymnhmm(17), vswqqf.ymnhmo(118));
            handlersByKey = new Hashtable(vswqqf.ymnhmm(54), vswqqf.ymnhmo(118));
            useAlternateFallback = false;
        }
    }
    /// <summary>
    /// A singleton handler: the constructors are private and ppjgbu always returns the one static
    /// Instance, whose boolean overrides all return true and whose sfallh does nothing.
    /// </summary>
    internal sealed class vswori : vsworb
    {
        private vswori()
        {}
        private vswori(vswoqs context)
            :
            base((vswoqs)(null))
        {}
        public override bool sfallb()
        {
            return true;
        }
        public static vswori ppjgbu()
        {
            return Instance;
        }
        public static string ppjgbv()
        {
            return typeof(vswori).Name;
        }
        public override int ppjgbx()
        {
            return 6;
        }
        public override bool sfallc(int value)
        {
            return true;
        }
        public override bool sfalld()
        {
            return true;
        }
        public override bool sfalle(vsworm item)
        {
            return true;
        }
        public override bool sfallf()
        {
            return true;
        }
        public override bool sfallg()
        {
            return true;
        }
        public override void sfallh()
        {}
        private static readonly vswori Instance = new vswori();
    }
}
