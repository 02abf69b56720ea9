using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides utility functions for creating attributes that
    /// may be attached to a Type inside a DLL loaded using Assembly.LoadFile, or other loading mechanisms.
    /// </summary>
    /// <remarks>
    /// This implementation uses the Factory Method
    /// pattern to instantiate a custom implementation for
    /// a given attribute. Factories are located through the
    /// <see cref="DynamicallyLoadedAssemblyAttributeFactoryType"/> attribute and cached.
    /// </remarks>
    sealed class DynamicallyLoadedAssemblyAttributeUtility
    {
        private static System.Collections.Generic.Dictionary<Type, object> _examinedTypeToCandidateMap;
        private static System.Collections.Generic.Dictionary<Type, DynamicallyLoadedAssemblyAttributeFactory> _cachedFactories;

        private static DynamicallyLoadedAssemblyAttributeFactory TypeSearch(Type type)
        {
            if (_examinedTypeToCandidateMap != null && _examinedTypeToCandidateMap.ContainsKey(type))
            {
                return (DynamicallyLoadedAssemblyAttributeFactory)_examinedTypeToCandidateMap[type];
            }
            return null;
        }
        private static bool HasExaminedType(Type type)
        {
            if (_examinedTypeToCandidateMap != null) return _examinedTypeToCandidateMap.ContainsKey(type);
            return false;
        }
        /// <summary>
        /// Returns the cached factory for a given type (if available).
        /// </summary>
        /// <param name="type">
        /// The type for which to search for a cached factory.
        /// </param>
        /// <returns>
        /// The cached factory, or null if none is cached.
        /// </returns>
        private static DynamicallyLoadedAssemblyAttributeFactory EvaluateFactory(Type type)
        {
            if (_cachedFactories != null
                && _cachedFactories.ContainsKey(type)) return _cachedFactories[type];
            return null;
        }

        /// <summary>
        /// Records the factory found for a type and caches the factory.
        /// </summary>
        /// <param name="type">
        /// The examined type.
        /// </param>
        /// <param name="factory">
        /// The factory to cache, or null if none was found.
        /// </param>
        private static void CacheFactory(Type type, DynamicallyLoadedAssemblyAttributeFactory factory)
        {
            if (_examinedTypeToCandidateMap == null) _examinedTypeToCandidateMap = new System.Collections.Generic.Dictionary<Type, object>();
            _examinedTypeToCandidateMap[type] = factory;
            if (factory == null)
            {
                return;
            }
            if (_cachedFactories == null) _cachedFactories = new System.Collections.Generic.Dictionary<Type, DynamicallyLoadedAssemblyAttributeFactory>();
            _cachedFactories[factory.GetType()] = factory;
        }

        /// <summary>
        /// Creates an attribute for a given type through the factory assigned to it.
        /// </summary>
        /// <param name="name">
        /// The name passed to the factory.
        /// </param>
        /// <param name="loader">
        /// The loader that is loading the assembly.
        /// </param>
        /// <param name="type">
        /// The type for which to search for a factory.
        /// </param>
        /// <param name="argument">
        /// The argument passed to the factory.
        /// </param>
        /// <returns>
        /// The created attribute, or null if no factory is available.
        /// </returns>
        public static DynamicallyLoadedAssemblyAttribute CreateAttribute(string name,
            DynamicallyLoadedAssembliesLoader loader,
            Type type,
            object argument)
        {
            var factory = TypeSearch(type);
            if (factory == null && !HasExaminedType(type))
            {
                var factoryTypeAttribute = (DynamicallyLoadedAssemblyAttributeFactoryType)ReflectionHelper.GetCustomAttribute(type, typeof(DynamicallyLoadedAssemblyAttributeFactoryType), false);
                if (factoryTypeAttribute != null)
                {
                    Type factoryType = factoryTypeAttribute.FactoryType;
                    factory = EvaluateFactory(factoryType);
                    if (factory == null)
                    {
                        factory = (DynamicallyLoadedAssemblyAttributeFactory)ReflectionHelper.CreateInstance(factoryType);
                    }
                }
                CacheFactory(type, factory);
            }

            DynamicallyLoadedAssemblyAttribute result = null;
            if (factory != null)
            {
                result = factory.CreateAttribute(name, type, argument);
            }

            return result;
        }

    }
}
