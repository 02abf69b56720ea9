/*
 * Adapts the System.ComponentModel LicenseProvider contract to IDependencyComponentInstantiator.
 * The override wraps the framework LicenseContext in a DependencyResolutionContext backed by
 * DependencyResolver's service provider, then calls the context-based GetLicense that subclasses
 * implement. Errors are rethrown as LicenseException when allowExceptions is set and are swallowed
 * otherwise, which yields null.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal abstract class DependencyComponentInstantiator : LicenseProvider, IDependencyComponentInstantiator
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (context == null)
            {
                return null;
            }
            try
            {
                DependencyResolutionContext context2 = new DependencyResolutionContext(context);
                context2.ServiceProvider = DependencyResolver.ServiceProvider;
                ComponentLicense license = GetLicense((IDependencyContext)context2, type, instance);
                if (license != null)
                {
                    // A result that already derives from License is returned as is; otherwise it
                    // is wrapped so the framework can consume it.
                    License obj = ((!(license is License)) ? new ComponentInstantiatorLicenseWrapper(license) : ((License)(object)license));
                    return obj;
                }
            }
            catch (Exception ex)
            {
                if (allowExceptions)
                {
                    throw new LicenseException(type, instance, ex.Message, ex);
                }
            }
            return null;
        }

        public abstract ComponentLicense GetLicense(IDependencyContext context, Type type, object instance);

        protected DependencyComponentInstantiator()
        {
        }
    }
}
