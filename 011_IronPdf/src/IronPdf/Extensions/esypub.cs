/*
 * Adapts a LicenseContext to the esyptb and esyptu contracts, optionally chained to a fallback
 * esyptb. Service lookups ask the context first and only then the fallback. Saved license keys are
 * read and written straight through the context. The reported key store is the fallback's whenever
 * a fallback is set.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace IronPdf.Extensions
{
    internal sealed class esypub : esyptb, esyptu
    {
        private esyptb fallback;

        private readonly LicenseContext context;

        private esypta keyStore;

        public string xseguf
        {
            get
            {
                // The result depends only on whether the context is in runtime usage mode; any
                // other mode gives the first string.
                if (context.UsageMode != LicenseUsageMode.Runtime)
                {
                    return esyqgv.jnswvf(esyylf.vnctqi(84217), esyylg.vnctql(1487));
                }
                return esyqgv.jnswvf(esyylf.vnctqi(84120), esyylg.vnctql(1488));
            }
        }

        public esyptb xsegud
        {
            get
            {
                return fallback;
            }
            set
            {
                fallback = value;
            }
        }

        public esypta xsegue
        {
            get
            {
                // While a fallback is set, this getter ignores the instance's own store, so a
                // value assigned through the setter is not returned until the fallback is cleared.
                if (fallback != null)
                {
                    return fallback.xsegue;
                }
                return keyStore;
            }
            set
            {
                keyStore = value;
            }
        }

        public esypub(LicenseContext licenseContext)
        {
            if(licenseContext == null)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(84163), esyylg.vnctql(1486)));
            }
            context = licenseContext;
            // Each instance starts with its own new store, so without a fallback the getter does
            // not return null unless null is later assigned.
            keyStore = new esypta();
        }

        public object wanohq(Type serviceType)
        {
            // The fallback is asked only when the context returns null; with no fallback set, the
            // result is null.
            object service = context.GetService(serviceType);
            if (service == null)
            {
                esyptb provider = xsegud;
                if (provider != null)
                {
                    return provider.wanohq(serviceType);
                }
                return null;
            }
            return service;
        }

        public string rfhaky(Type type)
        {
            // A null assembly is passed, so the result depends on how the context handles that
            // case.
            return context.GetSavedLicenseKey(type, (Assembly)null);
        }

        public void rfhakz(Type type, string key)
        {
            context.SetSavedLicenseKey(type, key);
        }
    }
}
