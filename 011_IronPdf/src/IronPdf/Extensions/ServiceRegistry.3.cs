/*
 * A process-wide singleton that maps a service Type to one registered object. It also holds a
 * lazily created esyptb provider. The static constructor creates Instance, then the lock object,
 * then calls esypya.tqnvdv. For each type, the last registered object is the one kept. Resolve
 * returns null for types that were never registered.
 */
namespace IronPdf.Extensions
{
    internal sealed class ServiceRegistry : esyptu
    {
        public static readonly ServiceRegistry Instance;
        private readonly System.Collections.Generic.Dictionary<System.Type, object> services;
        /// <summary>
        /// Static backing field, so Provider is shared by all code that reaches it through
        /// Instance.
        /// </summary>
        private static esyptb provider;
        private static object syncRoot;
        public esyptb Provider
        {
            get
            {
                // Double-checked locking. The unlocked check keeps reads after the first one
                // cheap, and the locked check stops two threads from both creating an esypyb.
                if (provider == null)
                {
                    lock (syncRoot)
                    {
                        if (provider == null)
                        {
                            provider = new esypyb();
                        }
                    }
                }

                return provider;
            }

            // Assigning null makes the next read create a fresh esypyb.
            set
            {
                lock (syncRoot)
                {
                    provider = value;
                }
            }
        }

        static ServiceRegistry()
        {
            Instance = new ServiceRegistry();
            syncRoot = new object();
            esypya.tqnvdv();
        }

        private ServiceRegistry()
        {
            services = new System.Collections.Generic.Dictionary<System.Type, object>();
        }

        public void Register(System.Type serviceType, object service)
        {
            if (serviceType == (System.Type)null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(87274), esyylg.vnctql(1049)));
            }

            if (service == null)
            {
                throw new System.ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(87220), esyylg.vnctql(1465)));
            }

            if (!services.ContainsKey(serviceType))
            {
                services.Add(serviceType, service);
                return;
            }

            // This is a reference comparison. A different instance replaces the stored one even if
            // it is equal by value, so the newest registration always wins.
            if (services[serviceType] != service)
            {
                services[serviceType] = service;
            }
        }

        public object Resolve(System.Type serviceType)
        {
            // A null serviceType makes ContainsKey throw ArgumentNullException. An unregistered
            // type returns null instead of throwing.
            if (services.ContainsKey(serviceType))
            {
                return services[serviceType];
            }

            return null;
        }
    }
}
