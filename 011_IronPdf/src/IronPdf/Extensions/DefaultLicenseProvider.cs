/*
 * Resolves a license for a type by trying up to two keys: one the context returns from wjmell, and
 * then one read from the type's assembly by an xmuudx reader. Each key is passed through
 * GetLicenseForKey to an xmuudh validator kept in the validator field. Whether each step runs
 * depends on null tests mapped through dmgoao values, and the key last read may be handed back to
 * the context through wjmelm. Errors leave as xmutwx, and other exception types are wrapped into
 * one.
 */
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Provides default license management functionality.
    /// </summary>
    internal sealed class DefaultLicenseProvider : xmutyr
    {
        /// <summary>
        /// GetValidator fills this from a license key through djfaii, depending on a null test of
        /// the field; otherwise the stored validator is returned, so a later key may be checked by
        /// one built from an earlier key.
        /// </summary>
        private xmuudh validator;
        /// <summary>
        /// Creates a new <see cref="DefaultLicenseProvider"/> instance.
        /// </summary>
        public DefaultLicenseProvider()
        {
        }
        /// <summary>
        /// Gets a license.
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="type">Type</param>
        /// <param name="instance">Instance</param>
        /// <returns>License</returns>
        public xmuudq GetLicense(xmutyp context, Type type, object instance)
        {
            // Stays null when no step produces a license, and that null is what the method
            // returns.
            xmuudq license = null;
            try
            {
                // The context supplies a key for this type, and it may be null.
                string text = context.wjmell(type);
                if (((text != null) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
                {
                    license = GetLicenseForKey(text, context, type, instance);
                }
                if (((license == null) ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) != 0)
                {
                    // Falls back to the key stored with the type's assembly; ReadLicenseKey turns
                    // any read failure into xmutwx.
                    text = ReadLicenseKey(type, instance);
                    if (((text != null) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
                    {
                        license = GetLicenseForKey(text, context, type, instance);
                    }
                }
                if (((license != null) ? xmuzqi.dmgoao(0) : xmuzqi.dmgoao(1)) == 0)
                {
                    // text holds whichever key was read last, so after the fallback it is the
                    // assembly key that goes back to the context.
                    context.wjmelm(type, text);
                }
            }
            catch (Exception ex)
            {
                // An xmutwx, such as the one from ReadLicenseKey, is rethrown as is so it is not
                // wrapped twice; other errors keep the original message and become the inner
                // exception.
                if (ex is xmutwx)
                {
                    throw;
                }
                throw new xmutwx(type, instance, ex.Message, ex);
            }
            return license;
        }
        /// <summary>
        /// Gets a license.
        /// </summary>
        /// <param name="licenseKey">License key</param>
        /// <param name="context">Context</param>
        /// <param name="type">Type</param>
        /// <param name="instance">Instance</param>
        /// <returns>License</returns>
        protected xmuudq GetLicenseForKey(string licenseKey, xmutyp context, Type type, object instance)
        {
            // The validator may have been built from an earlier key; rryqjc performs the actual
            // check with this key.
            return GetValidator(licenseKey).rryqjc(licenseKey, context, type, instance);
        }
        /// <summary>
        /// Gets the license key.
        /// </summary>
        /// <param name="type">Type</param>
        /// <param name="instance">Instance</param>
        /// <returns>License key or null</returns>
        protected string GetLicenseKey(Type type, object instance)
        {
            // A new reader is made on each call and reads from the assembly that declares type.
            xmuudx reader = new xmuudx();
            return reader.hxbvpd(type.Assembly);
        }
        private string ReadLicenseKey(Type type, object instance)
        {
            try
            {
                return GetLicenseKey(type, instance);
            }
            catch (Exception innerException)
            {
                // The message text comes from xmuune.uwuxry, and the original failure is kept as
                // the inner exception.
                throw new xmutwx(xmuune.uwuxry(xmuzqi.dmgoao(213)), innerException);
            }
        }
        private xmuudh GetValidator(string licenseKey)
        {
            if (((validator == null) ? xmuzqi.dmgoao(1) : xmuzqi.dmgoao(0)) != 0)
            {
                validator = xmuudh.djfaii(licenseKey);
            }
            return validator;
        }
    }
}
