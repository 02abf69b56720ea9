/*
 * Adapts a System.ComponentModel.LicenseContext to cuqwqy and cuqwro, with an optional parent
 * cuqwqy. Saved keys and usage mode come straight from the wrapped context. Service lookups and
 * settings can fall through to the parent.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.ComponentModel;

    internal sealed class cuqwrv : cuqwqy, cuqwro
    {
        private cuqwqy parent;
        private readonly LicenseContext licenseContext;
        private cuqwqx localSettings;

        public cuqwrv(LicenseContext context)
        {
            this.licenseContext = context ?? throw new ArgumentNullException(nameof(context));
            this.localSettings = new cuqwqx();
        }

        /// <summary>
        /// Runtime usage gives this class's assembly-qualified name; any other mode, such as design
        /// time, gives LicenseContext's.
        /// </summary>
        public string qxgudt => this.licenseContext.UsageMode ==
                                LicenseUsageMode.Runtime
            ? typeof(cuqwrv).AssemblyQualifiedName
            : typeof(LicenseContext).AssemblyQualifiedName;

        public cuqwqy qxgudr
        {
            get =>
                this.parent;

            set =>
                this.parent = value;
        }

        public cuqwqx qxguds
        {
            // While a parent is set, its settings hide the local ones, so a value written through
            // the setter is not read back until the parent is cleared.
            get =>
                this.parent != null ? this.parent.qxguds : this.localSettings;

            set =>
                this.localSettings = value;
        }

        public object ycblbn(Type serviceType) =>
            this.licenseContext.GetService(serviceType) ?? this.qxgudr?.ycblbn(serviceType);

        public string saahau(Type type) =>
            this.licenseContext.GetSavedLicenseKey(type, null);

        public void saahav(Type type, string key) =>
            this.licenseContext.SetSavedLicenseKey(type, key);
    }
}
