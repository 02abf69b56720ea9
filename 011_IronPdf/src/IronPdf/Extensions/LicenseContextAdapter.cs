using System;
using System.ComponentModel;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Wraps a component model license context.
  /// </summary>
  internal sealed class LicenseContextAdapter : dquprf, dqupry
  {
    /// <summary>
    /// The _license context
    /// </summary>
    private readonly LicenseContext licenseContext;

    /// <summary>
    /// Initializes a new instance of the <see cref="LicenseContextAdapter" /> class.
    /// </summary>
    /// <param name="context">The context.</param>
    /// <exception cref="System.ArgumentNullException"></exception>
    public LicenseContextAdapter(LicenseContext context)
    {
      if (context == null) throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(76477), dquyjj.rdaihh(1501)));

      licenseContext = context;
      // Gives the store getter a value before anything is assigned.
      store = new dqupre();
    }

    #region Properties
    public string wjrxqk
    {
      get
      {
        // Runtime mode yields one fixed string, and every other mode, including design time,
        // yields the other.
        if (licenseContext.UsageMode == LicenseUsageMode.Runtime)
          return dquqez.aijqhi(dquyji.rdaihe(76486), dquyjj.rdaihh(1503));
        else
          return dquqez.aijqhi(dquyji.rdaihe(76455), dquyjj.rdaihh(1502));
      }
    }

    /// <summary>
    /// Gets or sets the base context.
    /// </summary>
    /// <value>
    /// The base context.
    /// </value>
    public dquprf wjrxqi
    {
      get { return baseContext; }
      set { baseContext = value; }
    }

    private dquprf baseContext;

    /// <summary>
    /// While a base context is set, reads come from it. The setter still writes only the local
    /// store, so a value set here is not seen until the base context is cleared.
    /// </summary>
    public dqupre wjrxqj
    {
      get
      {
        if (baseContext != null)
          return baseContext.wjrxqj;
        return store;
      }
      set { store = value; }
    }

    private dqupre store;
    #endregion

    #region Methods

    /// <summary>
    /// Gets the Service.
    /// </summary>
    /// <param name="type">The type.</param>
    /// <returns></returns>
    public object wvjufl(Type type)
    {
      // Falls back through the chain of base contexts. The result is null only when none of them
      // has the service.
      var service = licenseContext.GetService(type); //returns NULL if can't find
      if (service != null) return service;

      var parentContext = wjrxqi;
      if (parentContext != null) return parentContext.wvjufl(type);
      return null;
    }

    /// <summary>
    /// Gets the saved license key.
    /// </summary>
    /// <param name="type">The type.</param>
    /// <returns></returns>
    public string wvjufj(Type type)
    {
      // No resource assembly is passed, so the lookup is left to the wrapped context's default.
      return licenseContext.GetSavedLicenseKey(type, null);
    }

    /// <summary>
    /// Sets the saved license key.
    /// </summary>
    /// <param name="type">The type.</param>
    /// <param name="key">The key.</param>
    public void wvjufk(Type type, string key)
    {
      licenseContext.SetSavedLicenseKey(type, key);
    }

    #endregion
  }
}
