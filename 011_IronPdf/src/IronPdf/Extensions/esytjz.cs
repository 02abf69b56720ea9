/*
 * Keeps a process-wide registry of handler objects looked up by string key. Registration builds a
 * type name from a settings entry, then either maps it to the shared esytka instance or resolves
 * and creates the type, and records the handler under both the key and the type's short Name. A
 * lookup of an unknown key falls back to a preset key, and each lookup pushes the current static
 * context into the handler before returning it. rpxgeq and rpxger lazily create the single esytjz
 * instance and register two initial keys while holding a lock on the key table.
 */
using System.Collections;
using System;

namespace IronPdf.Extensions {
    /// <summary>
    /// Only the static members hold state; the private constructor means the one instance comes
    /// from rpxgeq or rpxger.
    /// </summary>
    internal sealed class esytjz {
        /// <summary>
        /// Returns true when the key already has a handler or one was stored, and false when the
        /// type cannot be resolved or created; an existing key is never replaced, so new settings
        /// for it are ignored.
        /// </summary>
        public static bool rpxgen(string key, object[] settings) {
            if (handlersByKey.ContainsKey(key))
                return true;

            // The settings entry read here must be a string or null, or the cast throws; null
            // leaves only the prefix.
            string typeName = string.Concat(esyylf.vnctqi(485450), (string) settings[esyylg.vnctql(0)]);

            // Names containing this marker skip reflection and map to the shared esytka instance,
            // which is not added to the type-name table.
            if (typeName.IndexOf(esyylf.vnctqi(485395), (StringComparison) esyylg.vnctql(1)) >= esyylg.vnctql(0)) {
                handlersByKey[key] = esytka.nfkmhv();
                return true;
            }

            Type type;
            // Type.GetType returns null for an unknown type but can throw on a malformed name, so
            // both outcomes report false.
            try {
                type = System.Type.GetType(typeName);
            }
            catch (Exception ex) {
                return false;
            }

            if (type == null)
                return false;
            
            esytjt mytype = null;

            // Handlers are shared per short type name, so two keys whose types share a Name get
            // the same instance even if namespaces differ, except for types configured per key.
            if (handlersByTypeName.ContainsKey(type.Name) && type != typeof(esytjx) && type != typeof(esytkc))
            {
                mytype = (esytjt)handlersByTypeName[type.Name];
            }
            else
            {
                try
                {
                    // The cast is inside the try, so a type without a usable parameterless
                    // constructor or not derived from esytjt gives false and nothing is stored.
                    mytype = (esytjt)Activator.CreateInstance(type);
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            
            // Reused and new handlers both get the current context; esytjx and esytkc are always
            // newly created, so each of their keys gets its own configured instance.
            mytype.vnokrs(context);
            if (type == typeof(esytjx))
                ((esytjx)(object) mytype).vnokrl(key);
            // esytkc also takes the string at the second settings slot, so callers registering it
            // must fill that slot.
            if (type == typeof(esytkc))
            {
                ((esytkc)(object) mytype).qsboxc(key);
                ((esytkc)(object) mytype).qsboxp((string)settings[esyylg.vnctql(2)]);
            }
            handlersByKey[key] = mytype;
            // Overwrites any earlier entry with the same short Name, so later keys reuse the
            // handler created last.
            handlersByTypeName[type.Name] = mytype;
            return true;
        }

        /// <summary>
        /// Returns false only when no handler is found, not even through the fallback; otherwise it
        /// returns the handler's own answer.
        /// </summary>
        public static bool rpxgeo(string key, esytjs item) {
            esytjt mytype = rpxgep(key);
            if (mytype != null)
                return mytype.ieqrws(item);
            return false;
        }

        public static esytjt rpxgep(string key) {
            esytjt mytype;
            if (handlersByKey.ContainsKey(key)) {
                mytype = (esytjt) handlersByKey[key];
            }
            else {
                // An unknown key falls back to one of two preset keys; this indexer returns null
                // when that key is missing, and null is then returned.
                mytype = useFirstFallback ? (esytjt) handlersByKey[esyylf.vnctqi(485390)] : (esytjt) handlersByKey[esyylf.vnctqi(485387)];
            }

            // Re-applying the context on each lookup lets a handler created earlier see a context
            // set later through rpxget.
            if (mytype != null) {
                mytype.vnokrs(context);
            }
            return mytype;
        }

        private esytjz() {
        }

        /// <summary>
        /// The lock makes the null check and the two registrations run once even with concurrent
        /// callers; lockTaken ensures Exit runs only after a successful Enter.
        /// </summary>
        public static esytjz rpxgeq() {
            Hashtable syncRoot = handlersByKey;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter((object) syncRoot, ref lockTaken);
                if (instance == null)
                {
                    instance = new esytjz();
                    string firstKey = esyylf.vnctqi(485436);
                    object[] firstSettings = new object[esyylg.vnctql(4)];
                    firstSettings[esyylg.vnctql(0)] = esyylf.vnctqi(485413);
                    firstSettings[esyylg.vnctql(2)] = string.Empty;
                    rpxgen(firstKey, firstSettings);
                    string secondKey = esyylf.vnctqi(485852);
                    object[] secondSettings = new object[esyylg.vnctql(4)];
                    secondSettings[esyylg.vnctql(0)] = esyylf.vnctqi(485849);
                    secondSettings[esyylg.vnctql(2)] = string.Empty;
                    rpxgen(secondKey, secondSettings);
                }
                return instance;
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object) syncRoot);
            }
        }

        public static esytjz rpxger(esytjk newContext) {
            Hashtable syncRoot = handlersByKey;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter((object) syncRoot, ref lockTaken);
                // The context is set before the lazy setup, so the handlers registered below
                // receive newContext; later calls only change the context.
                rpxget(newContext);
                // rpxgeq and rpxger register different keys, so whichever runs first decides which
                // initial keys exist.
                if (instance == null) {
                    instance = new esytjz();
                    string firstKey = esyylf.vnctqi(485876);
                    object[] firstSettings = new object[esyylg.vnctql(4)];
                    firstSettings[esyylg.vnctql(0)] = esyylf.vnctqi(485885);
                    firstSettings[esyylg.vnctql(2)] = string.Empty;
                    rpxgen(firstKey, firstSettings);
                    string secondKey = esyylf.vnctqi(485780);
                    object[] secondSettings = new object[esyylg.vnctql(4)];
                    secondSettings[esyylg.vnctql(0)] = esyylf.vnctqi(485777);
                    secondSettings[esyylg.vnctql(2)] = string.Empty;
                    rpxgen(secondKey, secondSettings);
                }
                return instance;
            }
            finally {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object) syncRoot);
            }
        }

        public static bool rpxges(string key, esytjs item) {
            esytjt mytype = rpxgep(key);
            if (mytype != null)
                return mytype.ieqrwu(item);
            return false;
        }

        /// <summary>
        /// The value is only stored; handlers see it at their next registration or lookup.
        /// </summary>
        public static void rpxget(esytjk newContext) {
            context = newContext;
        }

        public const string jilamj = "document";
        public const string jilamk = "null";
        /// <summary>
        /// Holds the handler created last for each short type Name.
        /// </summary>
        private static readonly Hashtable handlersByTypeName;
        private static readonly Hashtable handlersByKey;
        private static readonly bool useFirstFallback;
        private static esytjz instance;
        private static esytjk context;

        static esytjz() {
            handlersByTypeName = new Hashtable(esyylg.vnctql(16), esyylg.vnctqn(118));
            handlersByKey = new Hashtable(esyylg.vnctql(51), esyylg.vnctqn(118));
            // The flag is fixed once per process, so rpxgep always falls back to the same preset
            // key.
            useFirstFallback = esyylg.vnctql(0) != 0;
        }
    }

    /// <summary>
    /// A handler with fixed answers: every bool override returns the same constant whatever the
    /// input, and vnokrt does nothing.
    /// </summary>
    internal sealed class esytka : esytjt {
        /// <summary>
        /// nfkmhv hands this same object to every caller, so all keys mapped to esytka share it.
        /// </summary>
        private static readonly esytka defaultInstance = new esytka();
        
        private esytka() {
        }

        /// <summary>
        /// The context argument is ignored and null is passed to the base constructor.
        /// </summary>
        private esytka(esytjk context)
            : base((esytjk)null) {
        }

        public override bool vnokrm() {
            return esyylg.vnctql(2) != 0;
        }

        public static esytka nfkmhv() {
            return defaultInstance;
        }

        public static string nfkmhw() {
            return typeof (esytka).Name;
        }

        public override int nfkmhy() {
            return esyylg.vnctql(4);
        }

        public override bool vnokrn(int value) {
            return esyylg.vnctql(2) != 0;
        }

        public override bool vnokro() {
            return esyylg.vnctql(2) != 0;
        }

        public override bool vnokrp(esytke item) {
            return esyylg.vnctql(2) != 0;
        }

        public override bool vnokrq() {
            return esyylg.vnctql(2) != 0;
        }

        public override bool vnokrr() {
            return esyylg.vnctql(2) != 0;
        }

        public override void vnokrt() {
        }
    }
}
