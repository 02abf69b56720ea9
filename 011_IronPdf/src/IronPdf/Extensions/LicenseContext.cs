/*
 * Wraps a System.ComponentModel.LicenseContext and adds an optional auxiliary ILicenseContext that
 * acts as a fallback. Service lookups go to the wrapped context first and only reach the auxiliary
 * one when that returns null. Details come from the auxiliary context whenever one is set,
 * otherwise from a local LicenseDetails. Saved license keys pass straight through to the wrapped
 * context.
 */
using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
    internal sealed class LicenseContext : ILicenseContext, ILicenseKeyStorage
    {
        private ILicenseContext _context;

        /// <summary>
        /// Checked for null in the constructor, so the members below call it without checks.
        /// </summary>
        private readonly System.ComponentModel.LicenseContext _wrappedContext;

        private LicenseDetails _details;

        public LicenseContext(System.ComponentModel.LicenseContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _wrappedContext = context;
            _details = new LicenseDetails();
        }

        public string UsageMode
        {
            get
            {
                // Only Runtime maps to "Runtime"; any other mode gives "Designtime".
                if (_wrappedContext.UsageMode == LicenseUsageMode.Runtime)
                {
                    return "Runtime";
                }
                return "Designtime";
            }
        }

        public ILicenseContext AuxContext
        {
            get => _context;
            set => _context = value;
        }

        public LicenseDetails Details
        {
            get
            {
                // While AuxContext is set, the setter still writes _details, but the getter
                // returns the auxiliary details instead.
                if (_context == null)
                {
                    return _details;
                }
                return _context.Details;
            }
            set => _details = value;
        }

        public object GetService(Type serviceType)
        {
            object service = _wrappedContext.GetService(serviceType);
            // Null triggers the fallback, and the result is null when no auxiliary context is set.
            if (service == null)
            {
                if (AuxContext == null)
                {
                    return null;
                }
                return AuxContext.GetService(serviceType);
            }
            else
            {
                return service;
            }
        }

        public string GetSavedLicenseKey(Type type)
        {
            // Passes no resource assembly, so the lookup uses only the type.
            return _wrappedContext.GetSavedLicenseKey(type, null);
        }

        public void SetSavedLicenseKey(Type type, string key)
        {
            _wrappedContext.SetSavedLicenseKey(type, key);
        }
    }
}
