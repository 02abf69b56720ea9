/*
 * Adapts the framework's LicenseProvider contract to an abstract GetLicense overload that takes
 * ywneai: the LicenseContext is wrapped in ywneaz, subclasses resolve the license, and the result
 * is turned back into a License.
 */
#region

using System;
using System.ComponentModel;

#endregion

namespace IronPdf.Extensions
{
    internal abstract class LicenseProviderBase : LicenseProvider, ywndxv
    {
        public abstract ywnedf GetLicense(ywneai context, Type type, object instance);

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            // A null context returns null without calling the abstract overload.
            if (context == null) return null;
            try
            {
                var licenseContext = new ywneaz(context);
                var license = GetLicense(licenseContext, type, instance);
                if (license == null) return null;
                licenseContext.ulsnqo = ywneaw.nqudsl.vhwjxs;

                // A result that is already a License is returned as it is; any other non-null
                // result is wrapped in ywndwp.
                return license as License ?? new ywndwp(license);
            }
            catch (Exception ex)
            {
                // Failures become a LicenseException only when allowExceptions is true; otherwise
                // control falls through to return null.
                if (allowExceptions) throw new LicenseException(type, instance, ex.Message, ex);
            }

            return null;
        }
    }

    internal static class StreamDecoder
    {
    }
}
