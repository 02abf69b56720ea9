/*
 * Adapts a System.ComponentModel.LicenseContext to wxevjt, with an optional parent wxevjt forming
 * a chain. The mode string follows the LicenseContext's usage mode. Service lookups try the
 * LicenseContext first and then walk up the parents. The wxevjs store comes from the top of the
 * chain when a parent is set. Saved keys are read and written straight through the LicenseContext.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class wxevkq : wxevjt, wxevkj
    {
        private wxevjt parent;

        private readonly LicenseContext licenseContext;

        private wxevjs keyStore;

        public string tsqjae
        {
            get
            {
                // LicenseUsageMode has only Runtime and Designtime, so anything but Designtime
                // reports "runtime".
                if (licenseContext.UsageMode != LicenseUsageMode.Designtime)
                {
                    return "runtime";
                }

                return "designtime";
            }
        }

        public wxevjt tsqjac
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }

        public wxevjs tsqjad
        {
            get
            {
                // With a parent set, the getter returns the parent's store, so a value assigned
                // through the setter stays hidden until parent is cleared.
                if (parent != null)
                {
                    return parent.tsqjad;
                }

                return keyStore;
            }
            set
            {
                keyStore = value;
            }
        }

        public wxevkq(LicenseContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            licenseContext = context;
            // Each instance starts with its own new wxevjs, used only while no parent is set.
            keyStore = new wxevjs();
        }

        public object xsakvp(Type serviceType)
        {
            object service = licenseContext.GetService(serviceType);
            // A null result from the LicenseContext falls through to the parent, recursively. The
            // result is null if no level supplies the service.
            if (service != null)
            {
                return service;
            }

            wxevjt parentContext = tsqjac;
            if (parentContext != null)
            {
                return parentContext.xsakvp(serviceType);
            }

            return null;
        }

        public string xsakvn(Type type)
        {
            // Passes null as the resource assembly, leaving the lookup to the LicenseContext.
            return licenseContext.GetSavedLicenseKey(type, null);
        }

        public void xsakvo(Type type, string key)
        {
            licenseContext.SetSavedLicenseKey(type, key);
        }
    }
}
