using System;
using System.ComponentModel;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Central location for all license management functionality.
    /// </summary>
    internal sealed partial class LicenseService
    {
        /// <summary>
        /// Maps a provider's runtime type to its instance, so components that name the same
        /// provider type in their attribute share one instance.
        /// </summary>
        private static volatile System.Collections.Generic.Dictionary<Type, object> providerInstances;
        /// <summary>
        /// Maps each component type to its resolved provider. A null entry is stored on purpose, so
        /// a type with no provider attribute is not inspected again.
        /// </summary>
        private static volatile System.Collections.Generic.Dictionary<Type, xmutyr> providers;
        /// <summary>
        /// Guards both dictionaries. Every read and write of them happens inside a lock on this
        /// object.
        /// </summary>
        private static object syncRoot = new object();
        /// <summary>
        /// Provider of <see cref="xmutyp"/> for the purpose of figuring out a license.
        /// </summary>
        public static xmutyp Context => xmutzg.secgmx.tmedtf;
        /// <summary>
        /// Registers the given <see cref="xmutyr"/> for the given <see cref="Type"/> to handle licensing.
        /// </summary>
        /// <param name="type">Type</param>
        /// <param name="provider">Provider</param>
        public static void RegisterProvider(Type type, xmutyr provider)
        {
            CacheProvider(type, provider);
        }
        /// <summary>
        /// Validates the license of the given <see cref="Type"/>.
        /// </summary>
        /// <param name="type">Type</param>
        /// <exception cref="LicenseException">
        /// In case of any problem.
        /// </exception>
        public static void Validate(Type type)
        {
            // The flag passed here controls whether a provider exception is rethrown or swallowed
            // inside ValidateInternalRecursive.
            bool found = ValidateInternal(type, null, xmuzqi.dmgoao(1) != 0, out var license);
            // A failed lookup becomes a typed exception that carries the component type.
            if ((found ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) == 0)
            {
                throw new xmutwx(type);
            }
            // Only the outcome matters here, so a disposable license is released before returning.
            if (((license is IDisposable) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
            {
                ((IDisposable)(object)license).Dispose();
            }
        }
        /// <summary>
        /// Validates the license of the given <see cref="Type"/>.
        /// </summary>
        /// <param name="type">Type</param>
        /// <param name="instance">Instance</param>
        /// <exception cref="LicenseException">
        /// In case of any problem.
        /// </exception>
        public static xmuudq Validate(Type type, object instance)
        {
            // Unlike the type-only overload, the license is returned rather than disposed, and the
            // caller then owns it.
            bool found = ValidateInternal(type, instance, xmuzqi.dmgoao(1) != 0, out var license);
            if ((found ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) == 0)
            {
                // The exception carries both the type and the instance, so the failure can be
                // traced to a specific object.
                throw new xmutwx(type, instance);
            }
            return license;
        }
        /// <summary>
        /// Checks if a license is available for the given <see cref="Type"/>.
        /// </summary>
        /// <param name="type">Type</param>
        /// <returns>
        /// Returns true if a license could be found, otherwise false.
        /// </returns>
        public static bool IsLicensed(Type type)
        {
            // This is a query, so it passes a different error flag from Validate and reports
            // failure through the return value.
            bool found = ValidateInternal(type, null, xmuzqi.dmgoao(0) != 0, out var license);
            // The license object is not handed back to the caller, so it is disposed here when it
            // supports that.
            if (((license is IDisposable) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
            {
                ((IDisposable)(object)license).Dispose();
            }
            return found;
        }
        /// <summary>
        /// Checks if a license is available for the given <see cref="Type"/>.
        /// </summary>
        /// <param name="type">Type</param>
        /// <returns>
        /// Returns true if a license could be found, otherwise false.
        /// </returns>
        public static bool HasLicense(Type type)
        {
            // Behaves the same as IsLicensed, including disposing the license that was found.
            bool found = ValidateInternal(type, null, xmuzqi.dmgoao(0) != 0, out var license);
            if (((license is IDisposable) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
            {
                ((IDisposable)(object)license).Dispose();
            }
            return found;
        }
        /// <summary>
        /// Tries to figure out a license.
        /// </summary>
        /// <param name="type">Type of instance</param>
        /// <param name="instance">Optional instance</param>
        /// <param name="license">License or null</param>
        /// <returns>True if a license could be found, otherwise false</returns>
        public static bool TryGetLicense(Type type, object instance, out xmuudq license)
        {
            // The license is passed back to the caller, who becomes responsible for disposing it.
            return ValidateInternal(type, instance, xmuzqi.dmgoao(0) != 0, out license);
        }
        private static bool ValidateInternal(Type type, object instance, bool throwOnError, out xmuudq license)
        {
            // Every lookup is resolved against the shared Context, so keys stored by one check are
            // visible to later checks.
            return ValidateInternalRecursive(Context, type, instance, throwOnError, out license);
        }
        private static bool ValidateInternalRecursive(xmutyp context, Type type, object instance, bool throwOnError, out xmuudq license)
        {
            Type providerType = null;
            license = null;
            // The cache is consulted first. A cached null still ends up in the attribute branch
            // unless mrxpnb excludes the type.
            xmutyr provider = GetCachedProvider(type);
            if (provider == null && !mrxpnb(type))
            {
                // The attribute lookup goes through a helper, and its inherit argument decides
                // whether base-type attributes count at this step.
                LicenseProviderAttribute attribute = (LicenseProviderAttribute)xmuuck.yntuuy(type, typeof(LicenseProviderAttribute), xmuzqi.dmgoao(0) != 0);
                if (attribute != null)
                {
                    providerType = attribute.LicenseProvider;
                    // An existing instance of the same provider type is reused before a new one is
                    // created.
                    provider = GetCachedProviderInstance(providerType);
                    if (provider == null)
                    {
                        // The provider is created by reflection from the type named in the
                        // attribute.
                        provider = (xmutyr)xmuuck.yntuuw(providerType);
                    }
                }
                // The result is cached even when it is null, which records that this type has no
                // provider.
                CacheProvider(type, provider);
            }
            if (provider != null)
            {
                try
                {
                    // A provider exception is either rethrown or treated as "no license",
                    // depending on throwOnError.
                    license = provider.GetLicense(context, type, instance);
                }
                catch (Exception)
                {
                    if (throwOnError)
                    {
                        throw;
                    }
                }
                // When a provider exists but yields no license, the check fails here without
                // walking the base types.
                if (license == null)
                {
                    return xmuzqi.dmgoao(0) != 0;
                }
            }
            bool isValid = xmuzqi.dmgoao(1) != 0;
            // Base types are walked only in type-only checks. When an instance is given, only its
            // own type is checked.
            if (instance == null)
            {
                Type baseType = type.BaseType;
                // The recursion stops at object or at a type with no base, such as an interface.
                if (baseType != typeof(object) && baseType != null)
                {
                    // The license found at this level is released before it is replaced by the
                    // base-type result.
                    if (license is IDisposable)
                    {
                        ((IDisposable)(object)license).Dispose();
                    }
                    // The final result comes from the base chain, so every ancestor up to object
                    // must also pass.
                    isValid = ValidateInternalRecursive(context, baseType, null, throwOnError, out license);
                    if (license is IDisposable)
                    {
                        ((IDisposable)(object)license).Dispose();
                    }
                    // After a recursive walk no license is returned, so callers such as
                    // TryGetLicense receive null in this case.
                    license = null;
                }
            }
            return isValid;
        }
        private static xmutyr GetCachedProviderInstance(Type providerType)
        {
            lock (syncRoot)
            {
                // Returns null when nothing has been cached yet, and the caller then creates a new
                // instance.
                if (providerInstances != null && providerInstances.TryGetValue(providerType, out var instance))
                {
                    return (xmutyr)instance;
                }
            }
            return null;
        }
        private static void CacheProvider(Type type, xmutyr provider)
        {
            lock (syncRoot)
            {
                if (((providers == null) ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) != 0)
                {
                    providers = new System.Collections.Generic.Dictionary<Type, xmutyr>();
                }
                // The indexer overwrites any earlier entry, so re-registering a type replaces its
                // provider.
                providers[type] = provider;
                if (provider != null)
                {
                    if (((providerInstances == null) ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) != 0)
                    {
                        providerInstances = new System.Collections.Generic.Dictionary<Type, object>();
                    }
                    // Indexed by runtime type, so a later provider of the same class replaces the
                    // earlier one as the shared instance.
                    providerInstances[provider.GetType()] = provider;
                }
            }
        }
        private static xmutyr GetCachedProvider(Type type)
        {
            lock (syncRoot)
            {
                // A null return is the same whether the type was never cached or was cached as
                // having no provider.
                if (providers != null && providers.TryGetValue(type, out var provider))
                {
                    return provider;
                }
            }
            return null;
        }
    }
}
