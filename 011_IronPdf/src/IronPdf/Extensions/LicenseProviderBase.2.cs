/*
 * Adapts System.ComponentModel licensing to the xmutyr interface. The LicenseProvider override
 * wraps the framework LicenseContext in an xmutzm, calls the abstract xmutyr GetLicense that
 * subclasses implement, and turns the xmuudq result into a License. allowExceptions decides
 * whether a failure becomes null or a LicenseException.
 */
using System;
using System.ComponentModel;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides license management functionality.
    /// </summary>
    internal abstract class LicenseProviderBase : LicenseProvider, xmutyr
    {
        /// <summary>
        /// Gets a license.
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="type">Type</param>
        /// <param name="instance">Instance</param>
        /// <returns>License</returns>
        public abstract xmuudq GetLicense(xmutyp context, Type type, object instance);
        /// <summary>
        /// Gets a License instance.
        /// </summary>
        /// <param name="context">LicenseContext</param>
        /// <param name="type">Type</param>
        /// <param name="instance">Instance</param>
        /// <param name="allowExceptions">AllowExceptions</param>
        /// <returns>License</returns>
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            xmuudq license = default(xmuudq);
            if (((context == null) ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) != 0)
            {
                return null;
            }
            try
            {
                // The wrapper lets subclasses work only with xmutyp and never touch LicenseContext
                // directly.
                xmutzm licenseContext = new xmutzm(context);
                license = GetLicense(licenseContext, type, instance);
                if (license == null)
                {
                    // When no license is found, null is returned before yroufw is set.
                    return null;
                }
                // Only after a license is found is yroufw set to xmutzg.secgmx.tmedtf, the same
                // value LicenseService.Context exposes.
                licenseContext.yroufw = xmutzg.secgmx.tmedtf;
                // Depending on the License type test, the result is either cast directly or
                // wrapped in xmutwu.
                License result = (((license is License) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0) ? ((License)(object)license) : new xmutwu(license);
                return result;
            }
            catch (Exception inner)
            {
                // With allowExceptions false, any failure, including one from the subclass, is
                // reported as no license.
                if (!allowExceptions)
                {
                    return null;
                }
                throw new LicenseException(type, instance, inner.Message, inner);
            }
        }
    }
}
