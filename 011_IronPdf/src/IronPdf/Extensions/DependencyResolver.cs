/*
 * Decides whether a component type is usable by finding an instantiator for it and asking that
 * instantiator for a license. Instantiators are cached per type. On a miss, the type's
 * LicenseProviderAttribute names a provider type, whose registered instance is reused or else
 * created with Activator, and the outcome is cached. One shared lock object guards both
 * dictionaries. Entry points differ in whether failures throw and whether the license is disposed
 * or handed back. Checks made without an instance also walk the base-type chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal sealed partial class DependencyResolver
    {
        public static IDependencyContext ServiceProvider
        {
            get
            {
                return ServiceProviderHolder.Singleton.ServiceProvider;
            }
        }

        private static object _syncRoot = new object();

        /// <summary>
        /// Maps an instantiator's concrete type to its registered instance, so a provider type
        /// named by several component types is created once.
        /// </summary>
        private static volatile Dictionary<Type, object> _componentInstances;

        /// <summary>
        /// Maps each component type to its instantiator; a null value is stored for types without a
        /// LicenseProviderAttribute.
        /// </summary>
        private static volatile Dictionary<Type, IDependencyComponentInstantiator> _componentInstantiators;

        public static void RegisterComponentInstantiator(Type type, IDependencyComponentInstantiator instantiator)
        {
            RegisterComponentInstantiatorInternal(type, instantiator);
        }

        /// <summary>
        /// Throws when the type is not defined; an IDisposable license is released at once because
        /// only the check matters here.
        /// </summary>
        public static void RequireComponent(Type type)
        {
            if (!UseComponent(type, null, true, out ComponentLicense instance))
            {
                throw new UndefinedDependencyException(type);
            }
            if (!(instance is IDisposable))
            {
                return;
            }
            ((IDisposable)instance).Dispose();
        }

        /// <summary>
        /// Unlike the other entry points, this one hands the license to the caller, who then owns
        /// it and its disposal.
        /// </summary>
        public static ComponentLicense GetComponent(Type type, object instance)
        {
            if (!UseComponent(type, instance, true, out ComponentLicense license)) 
            {
                throw new UndefinedDependencyException(type, instance);
            }
            return license;
        }

        /// <summary>
        /// Non-throwing check: instantiator failures give false, and any IDisposable license is
        /// disposed before returning.
        /// </summary>
        public static bool IsComponentDefined(Type type)
        {
            bool result = UseComponent(type, null, false, out ComponentLicense license);
            if (!(license is IDisposable))
            {
                return result;
            }
            ((IDisposable)license).Dispose();
            return result;
        }

        public static bool UseComponent(Type type)
        {
            bool result = UseComponent(type, null, false, out ComponentLicense license);
            if (!(license is IDisposable))
            {
                return result;
            }
            ((IDisposable)license).Dispose();
            return result;
        }

        public static bool UseComponent(Type type, object instance, out ComponentLicense license)
        {
            return UseComponent(type, instance, false, out license);
        }

        private static bool UseComponent(Type type, object instance, bool allowExceptions, out ComponentLicense license)
        {
            return InternalUseComponent(DependencyResolver.ServiceProvider, type, instance, allowExceptions, out license);
        }

        private static bool InternalUseComponent(IDependencyContext serviceProvider, Type type, object instance, bool allowExceptions, out ComponentLicense license)
        {
            license = null;
            IDependencyComponentInstantiator instantiator = GetInstantiator(type);
            if (instantiator == null && !IsInstantiatorAbsent(type))
            {
                LicenseProviderAttribute licenseProviderAttribute = (LicenseProviderAttribute)Attribute.GetCustomAttribute(type, typeof(LicenseProviderAttribute), false);
                if (licenseProviderAttribute != null)
                {
                    Type instantiatorType = licenseProviderAttribute.LicenseProvider;
                    instantiator = LookupInstantiator(instantiatorType);
                    if (instantiator == null)
                    {
                        // Requires a public parameterless constructor on the provider type, and
                        // the cast throws InvalidCastException if that type does not implement
                        // IDependencyComponentInstantiator.
                        instantiator = (IDependencyComponentInstantiator)Activator.CreateInstance(instantiatorType);
                    }
                }
                // Runs even when no attribute was found, so the type receives an entry holding
                // null.
                RegisterComponentInstantiatorInternal(type, instantiator);
            }
            // With no instantiator, the type counts as defined and no license is produced.
            if (instantiator != null)
            {
                try
                {
                    license = instantiator.GetLicense(serviceProvider, type, instance);
                }
                catch (Exception)
                {
                    if (allowExceptions)
                    {
                        throw;
                    }
                }
                // A swallowed exception also leaves license null, so it reports as undefined here.
                if (license == null)
                {
                    return false;
                }
            }
            bool defined = true;
            // With an instance, the check stops at this type and the license goes back to the
            // caller.
            if (instance != null)
            {
                return defined;
            }
            Type baseType = type.BaseType;
            if (baseType == typeof(object) || baseType == null)
            {
                return defined;
            }
            // For type-only checks the base type must be defined as well. Example: for C deriving
            // from B deriving from object, C's license is disposed and B is checked. B's base is
            // object, so B's result is returned, B's license is disposed too, and the caller gets
            // null.
            if (license is IDisposable) 
            {
                ((IDisposable)license).Dispose();
            }
            defined = InternalUseComponent(serviceProvider, baseType, null, allowExceptions, out license);
            if (license is IDisposable)
            {
                ((IDisposable)license).Dispose();
            }
            license = null;
            return defined;
        }

        private static IDependencyComponentInstantiator GetInstantiator(Type type)
        {
            object syncRoot = _syncRoot;
            lock (syncRoot)
            {
                if (_componentInstantiators != null && _componentInstantiators.TryGetValue(type, out IDependencyComponentInstantiator value))
                {
                    return value;
                }
                return null;
            }
        }

        private static void RegisterComponentInstantiatorInternal(Type type, IDependencyComponentInstantiator instantiator)
        {
            object syncRoot = _syncRoot;
            lock (syncRoot)
            {
                if (_componentInstantiators == null)
                {
                    _componentInstantiators = new Dictionary<Type, IDependencyComponentInstantiator>();
                }
                // Overwrites any existing entry for the type; registering the instantiator by its
                // concrete type lets LookupInstantiator reuse it.
                _componentInstantiators[type] = instantiator;
                if (instantiator != null)
                {
                    if (_componentInstances == null)
                    {
                        _componentInstances = new Dictionary<Type, object>();
                    }
                    _componentInstances[instantiator.GetType()] = instantiator;
                }
            }
        }

        private static IDependencyComponentInstantiator LookupInstantiator(Type type)
        {
            object syncRoot = _syncRoot;
            lock (syncRoot)
            {
                if (_componentInstances != null && _componentInstances.TryGetValue(type, out object value))
                {
                    return (IDependencyComponentInstantiator)value;
                }
                return null;
            }
        }

        public DependencyResolver()
        {
        }
    }
}
