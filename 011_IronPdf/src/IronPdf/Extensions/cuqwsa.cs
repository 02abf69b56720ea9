/*
 * Resolves a license for a type in a set order. It first uses the text cached in the context, then
 * falls back to text read from the type's assembly. Each text is validated through a provider, and
 * validated text is written back into the context. Any failure reaches the caller as cuqwpa.
 */
using System;


namespace IronPdf.Extensions
{
    internal sealed class cuqwsa : cuqwpc
    {
        /// <summary>
        /// Created lazily from the first license text validated and reused for every later text,
        /// even when that text differs.
        /// </summary>
        private cuqwvq licenseProvider;

        public override cuqwvz GetLicense(cuqwqy context, Type type, object instance)
        {
            cuqwvz licenseKey = null;
            try
            {
                var licenseText = context.saahau(type);
                if (licenseText != null)
                {
                    licenseKey = ValidateLicense(licenseText, context, type, instance);
                }

                // The assembly text is consulted only when the context had no text or its text
                // failed validation.
                if (licenseKey == null)
                {
                    licenseText = GetAssemblyLicense(type, instance);
                    if (licenseText != null)
                    {
                        licenseKey = ValidateLicense(licenseText, context, type, instance);
                    }
                }

                if (licenseKey != null)
                {
                    // Stores whichever text validated, so later calls for the same type can
                    // resolve it from the context.
                    context.saahav(type, licenseText);
                }
            }
            catch (Exception originalException)
            {
                // A cuqwpa, including the one GetAssemblyLicense raises, is rethrown unchanged so
                // that it is not wrapped twice.
                if ((originalException is cuqwpa))
                {
                    throw;
                }

                throw new cuqwpa(type, instance, originalException.Message, originalException);
            }

            return licenseKey;
        }

        protected cuqwvz ValidateLicense(string licenseText, cuqwqy context, Type type, object instance)
        {
            return GetProvider(licenseText).rwltel(licenseText, context, type, instance);
        }

        protected string ReadAssemblyLicense(Type type, object instance)
        {
            var reader = new cuqwwg();
            return reader.ldiubc(type.Assembly);
        }

        private string GetAssemblyLicense(Type type, object instance)
        {
            try
            {
                return ReadAssemblyLicense(type, instance);
            }
            catch (Exception originalException)
            {
                throw new cuqwpa(
                    cuqxfn.chvyre(curcin.empldf("", 62279), curcik.emplcv(532)),
                    originalException);
            }
        }

        private cuqwvq GetProvider(string licenseText)
        {
            if (licenseProvider == null)
            {
                licenseProvider = cuqwvq.kxjdei(licenseText);
            }

            return licenseProvider;
        }
    }
}
