/*
 * Bridges System.ComponentModel's LicenseProvider to the abstract tmkwan-based GetLicense. It
 * wraps the framework context in tmkwbn, stamps it with the shared tmkwbh.negywg.jjeiwl, calls the
 * subclass overload, and turns its result into a License.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.ComponentModel;

    internal abstract class LicenseProviderBase : LicenseProvider, tmkwap
    {
        // Methods
        public abstract tmkwah GetLicense(tmkwan context, Type type, object instance);

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (context == null)
            {
                // A null context yields no license without calling the subclass.
                return null;
            }
            try
            {
                tmkwbn licenseContext = new tmkwbn(context);
                licenseContext.ybpoix = tmkwbh.negywg.jjeiwl;
                tmkwah license = GetLicense((tmkwan) licenseContext, type, instance);
                if (license != null)
                {
                    // A result that already is a License is returned as is; anything else is
                    // wrapped in tmkvyd.
                    if (license is License)
                    {
                        return (License) license;
                    }
                    return new tmkvyd(license);
                }
            }
            catch (Exception exception)
            {
                // When allowExceptions is false the failure is swallowed and null is returned, the
                // same as having no license; otherwise it is rethrown as LicenseException with the
                // original as the inner exception.
                if (allowExceptions)
                {
                    throw new LicenseException(type, instance, exception.Message, exception);
                }
            }
            return null;
        }
    }
}
