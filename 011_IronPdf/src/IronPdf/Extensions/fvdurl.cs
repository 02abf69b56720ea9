/*
 * Keeps a process-wide registry of providers keyed by service type and by the provider's own
 * runtime type, and routes every creation request through aprmvm using the agekld value.
 * Registration and the two lookups share one lock, and both dictionaries are created lazily on the
 * first registration. The public entry points differ only in whether failure throws, whether
 * arguments are passed and whether the created instance is kept or disposed.
 */
namespace IronPdf.Extensions {
    internal sealed partial class fvdurl {
        private static volatile System.Collections.Generic.Dictionary<System.Type, object> providersByType;
        /// <summary>
        /// Maps a service type to its provider; a null provider may be stored here.
        /// </summary>
        private static volatile System.Collections.Generic.Dictionary<System.Type, fvdutn> providersByService;
        private static object syncRoot = new object();
        public static fvdutl agekld {
            get {
                return fvduuf.pyksor.pngkkf;
            }
        }
        public static void aprmvf(System.Type serviceType, fvdutn provider) {
            RegisterProvider(serviceType, provider);
        }
        /// <summary>
        /// Creates with throwing enabled purely to prove creation works, then disposes any
        /// IDisposable result rather than returning it.
        /// </summary>
        public static void aprmvg(System.Type serviceType) {
            fvdutf instance;
            if (!TryCreate(serviceType, null, true, out instance)) {
                throw new fvdurk(serviceType);
            }
            System.IDisposable disposable = instance as System.IDisposable;
            if (disposable != null) {
                disposable.Dispose();
            }
        }
        public static fvdutf aprmvh(System.Type serviceType, object arguments) {
            fvdutf instance;
            if (!TryCreate(serviceType, arguments, true, out instance)) {
                throw new fvdurk(serviceType, arguments);
            }
            return instance;
        }
        /// <summary>
        /// Probes without throwing; any instance produced is disposed, so only the success flag
        /// reaches the caller.
        /// </summary>
        public static bool aprmvi(System.Type serviceType) {
            fvdutf instance;
            bool found = TryCreate(serviceType, null, false, out instance);
            System.IDisposable disposable = instance as System.IDisposable;
            if (disposable != null) {
                disposable.Dispose();
            }
            return found;
        }
        public static bool aprmvj(System.Type serviceType) {
            fvdutf instance;
            bool found = TryCreate(serviceType, null, false, out instance);
            System.IDisposable disposable = instance as System.IDisposable;
            if (disposable != null) {
                disposable.Dispose();
            }
            return found;
        }
        public static bool aprmvk(System.Type serviceType, object arguments, out fvdutf instance) {
            return TryCreate(serviceType, arguments, false, out instance);
        }
        /// <summary>
        /// Every public creation method funnels through here; only aprmvg and aprmvh pass true for
        /// throwOnError.
        /// </summary>
        private static bool TryCreate(System.Type serviceType, object arguments, bool throwOnError, out fvdutf instance) {
            return aprmvm(agekld, serviceType, arguments, throwOnError, out instance);
        }
        private static fvdutn GetProviderByType(System.Type providerType) {
            lock (syncRoot) {
                object provider;
                if (providersByType != null && providersByType.TryGetValue(providerType, out provider)) {
                    return (fvdutn) provider;
                }
                return null;
            }
        }
        /// <summary>
        /// Re-registering a service replaces its entry, but the earlier provider stays in
        /// providersByType; for example, registering provider A then provider B for one service
        /// leaves both reachable by their runtime types.
        /// </summary>
        private static void RegisterProvider(System.Type serviceType, fvdutn provider) {
            lock (syncRoot) {
                if (providersByService == null) {
                    providersByService = new System.Collections.Generic.Dictionary<System.Type, fvdutn>();
                }
                providersByService[serviceType] = provider;
                if (provider != null) {
                    if (providersByType == null) {
                        providersByType = new System.Collections.Generic.Dictionary<System.Type, object>();
                    }
                    providersByType[provider.GetType()] = provider;
                }
            }
        }
        /// <summary>
        /// Returns null both when the service was never registered and when it was registered with
        /// a null provider.
        /// </summary>
        private static fvdutn GetProvider(System.Type serviceType) {
            lock (syncRoot) {
                fvdutn provider;
                if (providersByService != null && providersByService.TryGetValue(serviceType, out provider)) {
                    return provider;
                }
                return null;
            }
        }
    }
}
