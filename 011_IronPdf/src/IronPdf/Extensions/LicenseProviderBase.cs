/*
 * Connects System.ComponentModel licensing to an internal licensing API. The framework overload
 * wraps the LicenseContext, calls the abstract overload that subclasses implement, and returns its
 * result as a License.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal abstract class LicenseProviderBase : LicenseProvider, fvdutn
    {
        protected LicenseProviderBase()
        {
        }

        /// <summary>
        /// A null result means no license; the override passes that null through.
        /// </summary>
        public abstract fvdutf GetLicense(fvdutl context, Type type, object instance);

        /// <summary>
        ///  Gets the <see cref='System.ComponentModel.License'/> for the current provider.</summary>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            // A null context returns null before the subclass is asked.
            if (context == null)
            {
                return null;
            }
            try
            {
                // Call a protected function to get a more restricted context.
                fvduul restrictedContext = new fvduul(context);
                restrictedContext.eltmby = fvduuf.pyksor.pngkkf;
                fvdutf license = GetLicense(restrictedContext, type, instance);
                if (license == null)
                {
                    return null;
                }
                object boxedLicense = license;
                // A result that already derives from License is returned unchanged; any other
                // result is wrapped in fvdurh.
                if (boxedLicense is License componentLicense)
                {
                    return componentLicense;
                }
                return new fvdurh(license);
            }
            catch (Exception ex)
            {
                // When allowExceptions is true, failures become a LicenseException with the
                // original as inner exception; otherwise they are swallowed and null is returned.
                if (allowExceptions)
                {
                    throw new LicenseException(type, instance, ex.Message, ex);
                }
            }
            return null;
        }
    }
}
