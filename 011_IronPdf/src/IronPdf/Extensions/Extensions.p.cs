/*
 * Wraps a System.ComponentModel LicenseContext so it can be used as a mumafd. It can be linked to
 * a parent context through olpyck. Service lookups and the store in olpycl then defer to that
 * parent chain. Saved license keys always go straight to the wrapped LicenseContext.
 */
using IronPdf.Extensions;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Policy;

namespace IronPdf.Extensions
{
  internal sealed class mumaga : mumafd, mumaft
  {
    private mumafd parent;
    private readonly LicenseContext licenseContext;
    private mumafc localStore;

    public mumaga(LicenseContext context)
    {
      // A context is required, since every member reads licenseContext.
      if (context == null)
        throw new ArgumentNullException(mumats.wuqmqs(mumfwt.eyypbu("", 59054), mumfwq.eyypbk(477)));
      this.licenseContext = context;
      this.localStore = new mumafc();
    }

    /// <summary>
    /// Returns one of two strings, depending on whether UsageMode is Runtime or not.
    /// </summary>
    public string vbeqlf => this.licenseContext.UsageMode != LicenseUsageMode.Runtime ? mumats.wuqmqs(mumfwt.eyypbu("", 60761), mumfwq.eyypbk(478)) : mumats.wuqmqs(mumfwt.eyypbu("", 59092), mumfwq.eyypbk(479));

    public mumafd olpyck
    {
      get => this.parent;
      set => this.parent = value;
    }

    public mumafc olpycl
    {
      // With a parent set, the getter returns the root parent's store. Assigning here still
      // replaces only localStore, so the new value stays hidden until the parent is cleared.
      get => this.parent == null ? this.localStore : this.parent.olpycl;
      set => this.localStore = value;
    }

    public object wrxqsc(Type serviceType)
    {
      // Looks in the wrapped context first, then asks each parent in turn. It returns null once
      // the chain ends with nothing found.
      object service = this.licenseContext.GetService(serviceType);
      if (service != null)
        return service;
      mumafd parentContext = this.olpyck;
      return parentContext != null ? parentContext.wrxqsc(serviceType) : null;
    }

    /// <summary>
    /// A null assembly is passed, so the key lookup uses only the type.
    /// </summary>
    public string kvgnpj(Type type) => this.licenseContext.GetSavedLicenseKey(type, (Assembly) null);

    public void kvgnpk(Type type, string key) => this.licenseContext.SetSavedLicenseKey(type, key);
  }
}
