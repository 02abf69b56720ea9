/*
 * Resolves a mumake license for a type by first trying a key already held by the mumafd context,
 * then one read from the type's assembly through mumakl. Each key is turned into a license by a
 * mumajv loader that is created lazily and then kept. A key that yields a license is stored back
 * into the context. Failures reach callers only as mumadf.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class mumagf : mumadh
    {
        /// <summary>
        /// Created from the first key used and reused for every later key, even a different one.
        /// </summary>
        private mumajv licenseLoader;

        public override mumake GetLicense(mumafd context, Type type, object instance)
        {
            mumake license = null;
            try
            {
                string key = context.kvgnpj(type);
                if (key != null)
                {
                    license = LoadLicense(key, context, type, instance);
                }
                if (license == null)
                {
                    // Reached when the context had no key or its key gave no license; a read
                    // failure here surfaces as mumadf from GetAssemblyKey.
                    key = GetAssemblyKey(type, instance);
                    if (key != null)
                    {
                        license = LoadLicense(key, context, type, instance);
                    }
                }
                if (license != null)
                {
                    // Stores the key that produced the license, from either source, so the next
                    // lookup for this type starts with it; no key is stored on failure.
                    context.kvgnpk(type, key);
                }
            }
            catch (Exception error)
            {
                // mumadf errors pass through unchanged, so failures already wrapped, including
                // those from GetAssemblyKey, are not nested twice.
                if (error is mumadf)
                {
                    throw;
                }
                throw new mumadf(type, instance, error.Message, error);
            }
            return license;
        }

        protected mumake LoadLicense(string key, mumafd context, Type type, object instance)
        {
            return GetLoader(key).xrydnf(key, context, type, instance);
        }

        protected string ReadAssemblyKey(Type type, object instance)
        {
            mumakl reader = new mumakl();
            return reader.fnaufi(type.Assembly);
        }

        private string GetAssemblyKey(Type type, object instance)
        {
            try
            {
                return ReadAssemblyKey(type, instance);
            }
            catch (Exception error)
            {
                string message = mumats.wuqmqs(mumfwt.eyypbu("", 58229), mumfwq.eyypbk(518));
                throw new mumadf(message, error);
            }
        }

        private mumajv GetLoader(string key)
        {
            if (licenseLoader == null)
            {
                licenseLoader = mumajv.xrydmx(key);
            }
            return licenseLoader;
        }
    }
}
