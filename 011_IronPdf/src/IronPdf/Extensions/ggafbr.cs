/*
 * Keeps a process-wide registry of connector objects keyed by name. The aubbyr(string, object[])
 * overload builds a type name from a fixed prefix plus args[0], then creates or reuses a
 * connector, gives it the shared context and stores it under the name. aubbyr(string) looks a name
 * up, falls back to a fixed entry and reapplies the current context. aubbyr(string, ggafbk) and
 * aubbys pass data to that connector's wsaent or wsaenu, or return false when there is none. The
 * singleton accessors register two connectors on their first call, under a lock on
 * loadedConnectors.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions {
    internal sealed class ggafbr {
        public const string ebjcrw = "document";
        public const string ebjcrx = "null";
        // A map of connecting classes
        private static readonly Hashtable connectorsByTypeName;
        // Loaded extensions
        private static readonly Hashtable loadedConnectors;
        private static readonly bool useAlternateFallback;
        // Singleton
        private static ggafbr instance;
        private static ggafbc context;
        private ggafbr() {
        }
        public static bool aubbyr(string name, object[] args) {
            if (!loadedConnectors.ContainsKey(name)) {
                // args needs at least one element, and the cast throws if args[0] is not a string;
                // ggafbu connectors also read args[1].
                string typeName = (ggakdc.aibjvo(300106) + ((string)args[0]));
                // If the built name contains this marker, no type is loaded and the name maps
                // straight to the shared ggafbs placeholder.
                if (typeName.IndexOf(ggakdc.aibjvo(300093), (StringComparison)ggakdd.aibjvo(13)) >= 0) {
                    loadedConnectors[name] = ggafbs.djhmwq();
                    return ggakdd.aibjvo(1) != 0;
                }
                Type connectorType;
                // Type.GetType can throw on a malformed name. Both that failure and a null result
                // return false and register nothing.
                try {
                    connectorType = Type.GetType(typeName);
                }catch{
                    return false;
                }
                if (connectorType == null) {
                    return false;
                }
                ggafbl connector = null;
                // Instances are cached by short type name, so two names that resolve to the same
                // type share one connector object, except for types configured per name below.
                if (connectorsByTypeName.ContainsKey(connectorType.Name) && connectorType != typeof(ggafbp) && connectorType != typeof(ggafbu)) {
                    connector = (ggafbl)connectorsByTypeName[connectorType.Name];
                }else {
                    try {
                        connector = (ggafbl)Activator.CreateInstance(connectorType);
                    }catch{
                        return false;
                    }
                }
                // The context is set again even on a cached instance, so a shared connector always
                // holds the latest context.
                connector.wsaeoa(context);
                if (connectorType == typeof(ggafbp)) {
                    (((ggafbp)connector)).mcweed(name);
                }
                if (connectorType == typeof(ggafbu)) {
                    (((ggafbu)connector)).lrnslt(name);
                    (((ggafbu)connector)).lrnslu(((string)args[ggakdd.aibjvo(1)]));
                }
                // Both maps are updated, so a later name that resolves to the same type reuses
                // this object unless the type is ggafbp or ggafbu.
                loadedConnectors[name] = connector;
                connectorsByTypeName[connectorType.Name] = connector;
            }
            // A name that is already loaded skips all of the above, so registering it a second
            // time keeps the first connector.
            return ggakdd.aibjvo(1) != 0;
        }
        public static bool aubbyr(string name, ggafbk data) {
            ggafbl connector = aubbyr(name);
            if (connector != null) {
                return connector.wsaent(data);
            }
            return false;
        }
        public static ggafbl aubbyr(string name) {
            ggafbl connector;
            if (loadedConnectors.ContainsKey(name)) {
                connector = (ggafbl)loadedConnectors[name];
            }else {
                // useAlternateFallback is only ever set to false in the static constructor, so
                // unknown names fall through to the key on the else branch.
                if (useAlternateFallback) {
                    connector = (ggafbl)loadedConnectors[ggakdc.aibjvo(300046)];
                } else {
                    // The Hashtable indexer yields null for a missing key, so this stays null if
                    // the fallback entry was never registered; callers must handle that null.
                    connector = (ggafbl)loadedConnectors[ggakdc.aibjvo(300037)];
                }
            }
            if (connector != null) {
                // The context is reapplied on every lookup, so a change made through avjd reaches
                // connectors that were already loaded.
                connector.wsaeoa(context);
            }
            return connector;
        }
        public static ggafbr aubbyr() {
            // Only singleton creation is locked. The registration and lookup methods can still be
            // called without this lock.
            lock (loadedConnectors) {
                if (instance == null) {
                    instance = new ggafbr();
                    object[] firstArgs = new object[ggakdd.aibjvo(2)];
                    firstArgs[0] = ggakdc.aibjvo(300055);
                    firstArgs[ggakdd.aibjvo(1)] = string.Empty;
                    aubbyr(ggakdc.aibjvo(300060), firstArgs);
                    object[] secondArgs = new object[ggakdd.aibjvo(2)];
                    secondArgs[0] = ggakdc.aibjvo(300283);
                    secondArgs[ggakdd.aibjvo(1)] = string.Empty;
                    aubbyr(ggakdc.aibjvo(300284), secondArgs);
                }
                return instance;
            }
        }
        public static ggafbr aubbyr(ggafbc newContext) {
            lock (loadedConnectors) {
                // The context is replaced before the instance check, so it changes even when the
                // singleton already exists. The two registrations below then pass it to their
                // connectors.
                avjd(newContext);
                if (instance == null) {
                    instance = new ggafbr();
                    object[] firstArgs = new object[ggakdd.aibjvo(2)];
                    firstArgs[0] = ggakdc.aibjvo(300255);
                    firstArgs[ggakdd.aibjvo(1)] = string.Empty;
                    aubbyr(ggakdc.aibjvo(300228), firstArgs);
                    object[] secondArgs = new object[ggakdd.aibjvo(2)];
                    secondArgs[0] = ggakdc.aibjvo(300195);
                    secondArgs[ggakdd.aibjvo(1)] = string.Empty;
                    aubbyr(ggakdc.aibjvo(300196), secondArgs);
                }
                return instance;
            }
        }
        public static bool aubbys(string name, ggafbk data) {
            ggafbl connector = aubbyr(name);
            if (connector != null) {
                return connector.wsaenu(data);
            }
            return false;
        }
        /// <summary>
        /// This is a plain assignment with no lock, and it takes effect at the next wsaeoa call
        /// made by a lookup or registration.
        /// </summary>
        public static void avjd(ggafbc newContext) => context = newContext;
        static ggafbr() {
            // Both maps are created with a capacity and a load factor taken from ggakdd helpers.
            connectorsByTypeName = new Hashtable(ggakdd.aibjvo(14), ggakdd.ayeq(117));
            loadedConnectors = new Hashtable(ggakdd.aibjvo(55), ggakdd.ayeq(117));
            useAlternateFallback = false;
        }
    }
    /// <summary>
    /// Empty class used as a placeholder if no connector is connected
    /// </summary>
    internal sealed class ggafbs : ggafbl {
        private ggafbs() {
        }
        /// <summary>
        /// The stored instance uses the parameterless constructor, so this overload, which passes
        /// null to the base, is not used here.
        /// </summary>
        private ggafbs(ggafbc unusedContext) : base(null) {
        }
        private static readonly ggafbs instance = new ggafbs();
        public override bool wsaenw() {
            return ggakdd.aibjvo(1) != 0;
        }
        // Singleton
        public static ggafbs djhmwq() {
            return instance;
        }
        /// <summary>
        /// Returns the short type name, which is the same form of key that connectorsByTypeName
        /// uses.
        /// </summary>
        public static string avje() => typeof(ggafbs).Name;
        public override int wsaent() {
            return ggakdd.aibjvo(2);
        }
        public override bool wsaenu(int unused) {
            return ggakdd.aibjvo(1) != 0;
        }
        public override bool wsaenx() {
            return ggakdd.aibjvo(1) != 0;
        }
        public override bool wsaenv(ggafbw unused) {
            return ggakdd.aibjvo(1) != 0;
        }
        public override bool wsaeny() {
            return ggakdd.aibjvo(1) != 0;
        }
        public override bool wsaenz() {
            return ggakdd.aibjvo(1) != 0;
        }
        /// <summary>
        /// The placeholder does nothing here.
        /// </summary>
        public override void wsaeob() {
        }
    }
}
