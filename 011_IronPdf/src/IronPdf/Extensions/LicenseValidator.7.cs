/*
 * Finds a license provider for a type, caches it, and asks it for a license. When no instance is
 * given, it then repeats the check up the base-type chain. The public entry points differ only in
 * whether failure throws tmkvyg and whether the license is disposed or handed back. Two lazily
 * created dictionaries, both guarded by syncRoot, hold the cached providers.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    // Image: license lookup helper
    internal sealed partial class LicenseValidator
    {
        // Fields
        private static volatile Dictionary<Type, object> providerInstances;
        /// <summary>
        /// Maps a type to its resolved provider and may hold null entries. GetCachedProvider
        /// returns null for these just as it does for a missing key.
        /// </summary>
        private static volatile Dictionary<Type, tmkwap> providers;
        /// <summary>
        /// Every read and write of both dictionaries locks on this object.
        /// </summary>
        private static object syncRoot;

        // Properties
        public static tmkwan Context
        {
            get
            {
                // Every validation passes this one shared context to its provider.
                return tmkwbh.negywg.jjeiwl;
            }
        }

        // Constructors
        static LicenseValidator()
        {
            syncRoot = new object();
        }

        // Methods
        public static void SetProvider(Type type, tmkwap provider)
        {
            // Also records the provider under its own runtime type, so a later attribute naming
            // that provider class reuses this instance.
            SetCachedProvider(type, provider);
        }

        public static void Validate(Type type)
        {
            tmkwah license;
            if (!ValidateInternal(type, null, true, out license))
            {
                // Only the yes/no answer matters here, so a disposable license is disposed at
                // once.
                throw new tmkvyg(type);
            }
            if (license is IDisposable)
            {
                ((IDisposable) license).Dispose();
            }
        }

        /// <summary>
        /// The caller receives the license and owns it. A non-null instance also means base types
        /// are not checked.
        /// </summary>
        public static tmkwah Validate(Type type, object instance)
        {
            tmkwah license;
            if (!ValidateInternal(type, instance, true, out license))
            {
                throw new tmkvyg(type, instance);
            }
            return license;
        }

        public static bool IsValid(Type type)
        {
            tmkwah license;
            bool isValid = ValidateInternal(type, null, false, out license);
            if (license is IDisposable)
            {
                ((IDisposable) license).Dispose();
            }
            return isValid;
        }

        /// <summary>
        /// Behaves exactly like IsValid(Type).
        /// </summary>
        public static bool IsLicensed(Type type)
        {
            tmkwah license;
            bool isValid = ValidateInternal(type, null, false, out license);
            if (license is IDisposable)
            {
                ((IDisposable) license).Dispose();
            }
            return isValid;
        }

        /// <summary>
        /// Provider exceptions are swallowed here, and the caller owns any license returned.
        /// </summary>
        public static bool IsValid(Type type, object instance, out tmkwah license)
        {
            return ValidateInternal(type, instance, false, out license);
        }

        private static bool ValidateInternal(Type type, object instance, bool allowExceptions, out tmkwah license)
        {
            return ValidateInternalRecursive(Context, type, instance, allowExceptions, out license);
        }

        private static bool ValidateInternalRecursive(tmkwan context, Type type, object instance, bool allowExceptions, out tmkwah license)
        {
            license = null;
            tmkwap provider = GetCachedProvider(type);
            // The attribute is looked up only when nothing is cached and eitneb(type) is false.
            if (provider == null && !eitneb(type))
            {
                LicenseProviderAttribute attribute = (LicenseProviderAttribute) tmkwev.xfxtwn(type, typeof(LicenseProviderAttribute), false);
                if (attribute != null)
                {
                    Type providerType = attribute.LicenseProvider;
                    // A provider of the same class that is already registered is reused; otherwise
                    // tmkwev.xfxtwl creates one.
                    provider = GetCachedProviderInstance(providerType);
                    if (provider == null)
                    {
                        provider = (tmkwap) tmkwev.xfxtwl(providerType);
                    }
                }
                // The lookup result is cached even when it is null.
                SetCachedProvider(type, provider);
            }

            if (provider != null)
            {
                try
                {
                    license = provider.GetLicense(context, type, instance);
                }
                catch (Exception)
                {
                    // A swallowed exception leaves license null, so the call returns false.
                    if (allowExceptions)
                    {
                        throw;
                    }
                }
                if (license == null)
                {
                    return false;
                }
            }

            // A type with no provider counts as valid unless a base type fails.
            bool isValid = true;
            // Example: for C : B : object, C's license is checked and disposed, then B is checked
            // the same way, and object stops the recursion. The result is B's answer.
            if (instance == null)
            {
                Type baseType = type.BaseType;
                if (baseType != typeof(object) && baseType != null)
                {
                    if (license is IDisposable)
                    {
                        ((IDisposable) license).Dispose();
                    }
                    isValid = ValidateInternalRecursive(context, baseType, null, allowExceptions, out license);
                    if (license is IDisposable)
                    {
                        ((IDisposable) license).Dispose();
                    }
                    // After walking the chain there is no license to hand back, so only the bool
                    // is meaningful.
                    license = null;
                }
            }
            return isValid;
        }

        private static tmkwap GetCachedProviderInstance(Type providerType)
        {
            lock (syncRoot)
            {
                object provider;
                if (providerInstances != null && providerInstances.TryGetValue(providerType, out provider))
                {
                    return (tmkwap) provider;
                }
                return null;
            }
        }

        private static void SetCachedProvider(Type type, tmkwap provider)
        {
            lock (syncRoot)
            {
                // Both dictionaries are created on first write, which is why readers check for
                // null.
                if (providers == null)
                {
                    providers = new Dictionary<Type, tmkwap>();
                }
                providers[type] = provider;
                if (provider != null)
                {
                    if (providerInstances == null)
                    {
                        providerInstances = new Dictionary<Type, object>();
                    }
                    // Instances are keyed by runtime type, so a later registration of the same
                    // class replaces the earlier one.
                    providerInstances[provider.GetType()] = provider;
                }
            }
        }

        private static tmkwap GetCachedProvider(Type type)
        {
            lock (syncRoot)
            {
                tmkwap provider;
                if (providers != null && providers.TryGetValue(type, out provider))
                {
                    return provider;
                }
                return null;
            }
        }
    }
}
