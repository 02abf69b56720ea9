/*
 * Keeps a process-wide registry that maps string keys to provider objects and forwards Validate
 * and Process calls to them. Register builds a type name from a pooled prefix plus an argument,
 * then either reuses a cached instance of that type or creates one by reflection, gives it the
 * shared context and stores it under the key. GetProvider falls back to a pooled default key when
 * the key is unknown. On their first call, both GetInstance overloads register two default
 * providers while holding a lock.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class ProviderManager
    {
        public const string DocumentProviderName = "document";

        public const string NullProviderName = "null";

        private static readonly Hashtable instancesByType;

        private static readonly Hashtable providersByKey;

        private static readonly bool useAlternateDefault;

        private static ProviderManager instance;

        private static ProviderContext context;

        private ProviderManager()
        {
        }

        /// <summary>
        /// Returns one pooled result on the early-exit and success paths and the other on failure.
        /// A key that is already registered returns at once without replacing its entry, so the
        /// first registration of a key is kept.
        /// </summary>
        public static bool Register(string key, object[] args)
        {
            if (providersByKey.ContainsKey(key))
            {
                return NumberPool.GetInt(1) != 0;
            }
            // The args element chosen by a pooled index must be a string: it is cast and appended
            // to a pooled prefix, and a missing or non-string element throws here rather than
            // producing a failure result.
            string typeName = StringPool.Get("", 62023) + (string)args[NumberPool.GetInt(0)];
            // When the case-insensitive search for a pooled marker in the type name passes this
            // comparison, the key is mapped to the shared NullProvider and no type is loaded.
            if (typeName.IndexOf(StringPool.Get("", 57761), StringComparison.OrdinalIgnoreCase) >= NumberPool.GetInt(0))
            {
                providersByKey[key] = NullProvider.GetInstance();
                return NumberPool.GetInt(1) != 0;
            }
            Type type = null;
            try
            {
                // Type.GetType returns null for a name it cannot resolve and can throw for a
                // malformed one; both cases end in the failure result and leave the key
                // unregistered.
                type = Type.GetType(typeName);
            }
            catch
            {
                return NumberPool.GetInt(0) != 0;
            }
            if (type == null)
            {
                return NumberPool.GetInt(0) != 0;
            }
            ProviderBase provider = null;
            // Instances are cached by short type name and reused across keys. NamedProvider and
            // ConfiguredProvider are excluded because each one receives its own key, so they
            // always get a new object.
            if (instancesByType.ContainsKey(type.Name) && type != typeof(NamedProvider) && type != typeof(ConfiguredProvider))
            {
                provider = (ProviderBase)instancesByType[type.Name];
            }
            else
            {
                try
                {
                    // Any exception is caught and reported as failure, including a type with no
                    // usable parameterless constructor or one that is not a ProviderBase.
                    provider = (ProviderBase)Activator.CreateInstance(type);
                }
                catch
                {
                    return NumberPool.GetInt(0) != 0;
                }
            }
            provider.SetContext(context);
            if (type == typeof(NamedProvider))
            {
                ((NamedProvider)provider).SetKey(key);
            }
            if (type == typeof(ConfiguredProvider))
            {
                ((ConfiguredProvider)provider).SetKey(key);
                ((ConfiguredProvider)provider).SetSetting((string)args[NumberPool.GetInt(1)]);
            }
            providersByKey[key] = provider;
            // This still overwrites the cache entry for NamedProvider and ConfiguredProvider, even
            // though the lookup above never reuses those two types.
            instancesByType[type.Name] = provider;
            return NumberPool.GetInt(1) != 0;
        }

        public static bool Validate(string key, ProviderRequest request)
        {
            ProviderBase provider = GetProvider(key);
            if (provider != null)
            {
                return provider.Validate(request);
            }
            return NumberPool.GetInt(0) != 0;
        }

        /// <summary>
        /// Returns null when neither the key nor the chosen default key is registered, because the
        /// Hashtable indexer yields null for a missing key. Validate and Process treat null as
        /// failure.
        /// </summary>
        public static ProviderBase GetProvider(string key)
        {
            ProviderBase provider;
            if (providersByKey.ContainsKey(key))
            {
                provider = (ProviderBase)providersByKey[key];
            }
            else if (useAlternateDefault)
            {
                provider = (ProviderBase)providersByKey[StringPool.Get("", 63292)];
            }
            else
            {
                provider = (ProviderBase)providersByKey[StringPool.Get("", 62682)];
            }
            if (provider != null)
            {
                // Setting the context on each lookup means a provider registered earlier still
                // sees the most recent SetContext value.
                provider.SetContext(context);
            }
            return provider;
        }

        public static ProviderManager GetInstance()
        {
            // The lock on providersByKey ensures that concurrent first calls create one instance
            // and register the defaults once.
            lock (providersByKey)
            {
                if (instance == null)
                {
                    instance = new ProviderManager();
                    string key = StringPool.Get("", 57968);
                    object[] args = new object[3]
                    {
                        StringPool.Get("", 59517),
                        string.Empty,
                        null
                    };
                    Register(key, args);
                    string key2 = StringPool.Get("", 58805);
                    object[] args2 = new object[3]
                    {
                        StringPool.Get("", 60678),
                        string.Empty,
                        null
                    };
                    Register(key2, args2);
                }
                return instance;
            }
        }

        public static ProviderManager GetInstance(ProviderContext providerContext)
        {
            lock (providersByKey)
            {
                // The context is replaced on every call, before the defaults are registered so
                // they receive it. Providers of an existing instance pick up the new context at
                // their next lookup.
                SetContext(providerContext);
                if (instance == null)
                {
                    instance = new ProviderManager();
                    string key = StringPool.Get("", 58292);
                    object[] args = new object[3]
                    {
                        StringPool.Get("", 61035),
                        string.Empty,
                        null
                    };
                    Register(key, args);
                    string key2 = StringPool.Get("", 60477);
                    object[] args2 = new object[3]
                    {
                        StringPool.Get("", 63308),
                        string.Empty,
                        null
                    };
                    Register(key2, args2);
                }
                return instance;
            }
        }

        public static bool Process(string key, ProviderRequest request)
        {
            ProviderBase provider = GetProvider(key);
            if (provider != null)
            {
                return provider.Process(request);
            }
            return NumberPool.GetInt(0) != 0;
        }

        public static void SetContext(ProviderContext providerContext)
        {
            context = providerContext;
        }

        static ProviderManager()
        {
            // Capacities and load factor come from pooled numbers. Hashtable rejects a load factor
            // outside 0.1 to 1.0, which would throw during type initialization.
            instancesByType = new Hashtable(NumberPool.GetInt(15), NumberPool.GetSingle(118));
            providersByKey = new Hashtable(NumberPool.GetInt(57), NumberPool.GetSingle(118));
            useAlternateDefault = NumberPool.GetInt(0) != 0;
        }
    }
}
