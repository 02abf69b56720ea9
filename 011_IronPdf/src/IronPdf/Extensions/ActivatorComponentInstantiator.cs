/*
 * Resolves a component license for a type by first trying a path remembered in the dependency
 * context, then falling back to the location of the type's assembly. Both attempts go through one
 * DependencyComponentStore, which is created lazily from the first path used. A path that produced
 * a license is written back to the context, so later lookups start with it. Failures surface as
 * UndefinedDependencyException.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ActivatorComponentInstantiator : IDependencyComponentInstantiator
    {
        /// <summary>
        /// Set on the first GetStore call and reused for the life of this instance.
        /// </summary>
        private DependencyComponentStore m_dependencyComponentStore;

        public ActivatorComponentInstantiator()
        {
        }

        public ComponentLicense GetLicense(IDependencyContext context, Type type, object instance)
        {
            ComponentLicense license = null;
            try
            {
                String path = context.GetPath(type);
                if (path != null)
                {
                    license = GetLicense(path, context, type, instance);
                }
                if (license == null)
                {
                    // The assembly path replaces the context path, so the path saved below is the
                    // one that actually produced the license.
                    path = GetPath(type, instance);
                    if (path != null)
                    {
                        license = GetLicense(path, context, type, instance);
                    }
                }
                if (license != null)
                {
                    context.SetPath(type, path);
                }
            }
            catch (Exception ex)
            {
                // An exception already of this type is rethrown unchanged so it is not wrapped
                // twice; any other exception is wrapped together with the type and instance.
                if (ex is UndefinedDependencyException)
                {
                    throw;
                }
                throw new UndefinedDependencyException(type, instance, ex.Message, ex);
            }
            return license;
        }

        protected ComponentLicense GetLicense(String path, IDependencyContext provider, Type type, object instance)
        {
            return GetStore(path).GetLicense(path, provider, type, instance);
        }

        protected string FindAssemblyPath(Type type, object instance)
        {
            return new AssemblyPathLocator().GetClassPath(type.Assembly);
        }

        private String GetPath(Type type, object instance)
        {
            try
            {
                return FindAssemblyPath(type, instance);
            }
            catch (System.Exception ex)
            {
                throw new UndefinedDependencyException("Error trying to find location of assembly", ex);
            }
        }

        private DependencyComponentStore GetStore(String path)
        {
            DependencyComponentStore store = m_dependencyComponentStore;
            // Only the path given on the first call chooses the store; later paths still reach the
            // store's GetLicense but never change which store is used.
            if (store == null)
            {
                m_dependencyComponentStore = DependencyComponentStore.GetLicenseStore(path);
            }
            return m_dependencyComponentStore;
        }
    }
}
