using System;
using System.Collections;
using System.Threading;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Shared registry of security handlers keyed by name, plus a cache keyed by handler type name
    /// so one type yields one instance reused across names.
    /// </summary>
    internal sealed class ofoslw
    {
        public const string jqxour = "document";
        public const string jqxous = "null";
        private static readonly Hashtable handlersByType;
        private static readonly Hashtable handlersByName;
        private static readonly bool useNullHandlerByDefault;
        private static ofoslw instance;
        private static ofoslh context;
        private ofoslw()
        {
        }
        public static bool wbapxq(string name, object[] args)
        {
            if (handlersByName.ContainsKey(name))
            {
                return true;
            }
            // The type name is the namespace prefix joined to args[0]; args[0] must be a string.
            string text = "IronPdf." + (string)args[0];
            if (text.IndexOf("UNREADABLE", StringComparison.Ordinal) >= 0)
            {
                // A name whose resolved type string contains the marker maps to the built-in
                // handler that allows everything, with no type lookup.
                handlersByName[name] = ofoslx.iruhaj();
                return true;
            }
            Type type = null;
            try
            {
                type = Type.GetType(text);
            }
            catch
            {
                // A malformed type name makes registration fail instead of throwing.
                return false;
            }
            if (type == null)
            {
                return false;
            }
            ofoslq handler = null;
            // Reuse an existing instance of the same type so several names share one handler
            // object.
            if (handlersByType.ContainsKey(type.Name))
            {
                handler = (ofoslq)handlersByType[type.Name];
            }
            else
            {
                try
                {
                    handler = (ofoslq)Activator.CreateInstance(type);
                }
                catch
                {
                    // Construction failures, such as no public parameterless constructor, are
                    // reported as false.
                    return false;
                }
            }
            // Every handler gets the current context before use, including a cached instance.
            handler.wbxupy(context);
            if (type == typeof(ofoslu))
            {
                ((ofoslu)handler).iagjrb(name);
            }
            // This type also needs args[1], so args must hold at least two entries.
            if (type == typeof(ofoslz))
            {
                ((ofoslz)handler).spgevk(name);
                ((ofoslz)handler).spgevl((string)args[1]);
            }
            // Both maps are updated only after setup succeeds, so failed registrations leave no
            // entry.
            handlersByName[name] = handler;
            handlersByType[type.Name] = handler;
            return true;
        }
        public static bool wbapxq(string name, ofoslp target)
        {
            checked
            {
                ofoslq handler = ofoslw.wbapxq(name);
                if (handler != null)
                {
                    return handler.masvvv(target);
                }
                return false;
            }
        }
        /// <summary>
        /// Unknown names fall back to the "document" handler, or "null" when that flag is set; a
        /// failed default registration leaves the lookup without a handler to use.
        /// </summary>
        public static ofoslq wbapxq(string name)
        {
            checked
            {
                ofoslq handler;
                if (handlersByName.ContainsKey(name))
                {
                    handler = (ofoslq)handlersByName[name];
                }
                else
                {
                    if (useNullHandlerByDefault)
                    {
                        handler = (ofoslq)handlersByName["null"];
                    }
                    else
                    {
                        handler = (ofoslq)handlersByName["document"];
                    }
                }
                // The context is reapplied on every lookup, so handlers see the latest value set
                // through avhd.
                if (handler != null)
                {
                    handler.wbxupy(context);
                }
                return handler;
            }
        }
        public static ofoslw wbapxq()
        {
            checked
            {
                Hashtable obj = handlersByName;
                bool flag = false;
                ofoslw result;
                try
                {
                    // Locking the name map makes first-time creation and default registration
                    // happen once across threads.
                    Monitor.Enter(obj, ref flag);
                    if (instance == null)
                    {
                        instance = new ofoslw();
                        string name = "document";
                        object[] args = new object[2]
                        {
                            "PdfDocument",
                            ""
                        };
                        wbapxq(name, args);
                        string name2 = "null";
                        object[] args2 = new object[2]
                        {
                            "NullSecurity",
                            ""
                        };
                        // Defaults register in this order, "document" then "null", each with an
                        // empty second argument.
                        wbapxq(name2, args2);
                    }
                    result = instance;
                }
                finally
                {
                    if (flag)
                    {
                        Monitor.Exit(obj);
                    }
                }
                return result;
            }
        }
        public static ofoslw wbapxq(ofoslh handlerContext)
        {
            checked
            {
                Hashtable obj = handlersByName;
                bool flag = false;
                ofoslw result;
                try
                {
                    Monitor.Enter(obj, ref flag);
                    // The context is replaced on every call, even after the instance exists, and
                    // before defaults are registered so they receive it.
                    avhd(handlerContext);
                    if (instance == null)
                    {
                        instance = new ofoslw();
                        string name = "document";
                        object[] args = new object[2]
                        {
                            "PdfDocument",
                            ""
                        };
                        wbapxq(name, args);
                        string name2 = "null";
                        object[] args2 = new object[2]
                        {
                            "NullSecurity",
                            ""
                        };
                        wbapxq(name2, args2);
                    }
                    result = instance;
                }
                finally
                {
                    if (flag)
                    {
                        Monitor.Exit(obj);
                    }
                }
                return result;
            }
        }
        public static bool wbapxr(string name, ofoslp target)
        {
            checked
            {
                ofoslq handler = wbapxq(name);
                if (handler != null)
                {
                    return handler.masvvw(target);
                }
                return false;
            }
        }
        public static void avhd(ofoslh handlerContext)
        {
            context = handlerContext;
        }
        static ofoslw()
        {
            handlersByType = new Hashtable();
            handlersByName = new Hashtable();
            useNullHandlerByDefault = false;
        }
    }
}
