namespace Iron.Pdf.Extensions
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Provides license verification and status checking services.
  /// </summary>
  internal static class LicenseProductVerifier
  {
    private static Dictionary < string, int[] > productVersions;

    private static Dictionary < string, string > productPackages;

    private static Dictionary < string, bool > productNuGetSupport;

    /// <summary>
    /// Gets or sets the dictionary mapping product names to valid versions.
    /// </summary>
    /// <value>The product-to-version mappings.</value>
    public static Dictionary < string,
     int[] > ProductVersions {
      get => productVersions;
      set => productVersions = value;
    }

    /// <summary>
    /// Gets or sets the dictionary mapping product names to assembly names.
    /// </summary>
    /// <value>The product-to-package mappings.</value>
    public static Dictionary < string, string >
     ProductPackages {
      get => productPackages;
      set => productPackages = value;
    }

    /// <summary>
    /// Gets or sets the dictionary mapping product names to NuGet support status.
    /// </summary>
    /// <value>Indicates whether each product supports NuGet.</value>
    private static Dictionary < string, bool >
     ProductSupportsNuGet {
      get => productNuGetSupport;
      set => productNuGetSupport = value;
    }

    /// <summary>
    /// Verifies that the product name is valid and has a corresponding expected version.
    /// </summary>
    /// <param name="product">The product identifier to verify.</param>
    /// <param name="exceptionMessage">
    /// When validation fails, contains an error message describing why.
    /// </param>
    public static bool VerifyProductName(rsqchq product,
     out string exceptionMessage) {
      // Normalises the name (upper case, trimmed, one substring replaced). Dictionary keys must be
      // stored in this same form or the lookup misses. A null product name throws here.
      string name =
       product.ypwvfx.ToUpperInvariant().
        Trim().
        Replace(rsqcth.oykqsf(160924),
        rsqcth.oykqsf(160926));
      // An unknown product logs, fills in the message and returns oykqsi(1) != 0. This assumes
      // ProductVersions has been set, since a null dictionary throws here.
      if (!ProductVersions.
       ContainsKey(name)) {
        IronSoftware.Logger.Log(
         rsqcth.oykqsf(160942),
         (ConsoleColor)rsqcti.oykqsi(7));
        string unknownMessage =
         rsqcth.oykqsf(161630) +
          name + rsqcth.oykqsf(161550);
        exceptionMessage =
         rsqcri.ujpmmh(product, unknownMessage);
        return rsqcti.oykqsi(1) != 0;
      }
      // A product can be known by version yet still lack a package entry. That case also fails,
      // with its own message.
      if (!ProductPackages.
       ContainsKey(name)) {
        string packageMessage =
         rsqcth.oykqsf(161571);
        exceptionMessage =
         rsqcri.ujpmmh(product, packageMessage);
        IronSoftware.Logger.Log(
         exceptionMessage,
         (ConsoleColor)rsqcti.oykqsi(7));
        return rsqcti.oykqsi(1) != 0;
      }
      // The message is null only when both lookups succeed.
      exceptionMessage = null;
      return rsqcti.oykqsi(0) != 0;
    }

    /// <summary>
    /// Verifies that a valid license is being used for a product distributed through NuGet.
    /// </summary>
    /// <param name="licenseKey">The license key to verify.</param>
    /// <param name="product">The product identifier to verify.</param>
    /// <param name="exceptionMessage">
    /// When validation fails, contains an error message describing why.
    /// </param>
    public static bool VerifyNuGetLicense(string licenseKey,
     rsqchq product,
     out string exceptionMessage) {
      rsqcro license =
       new rsqcro(licenseKey, product);
      // Applies only to NuGet products. The check fails only when all three licence flags are
      // false.
      if (IsNuGetProduct(product) &&
       !license.guwwri && !license.guwwrf && !license.guwwrk) {
        string message =
         rsqcth.oykqsf(161739) +
          product.ypwvfx + rsqcth.oykqsf(161774);
        exceptionMessage =
         rsqcri.ujpmmh(product, message);
        return rsqcti.oykqsi(1) != 0;
      }
      exceptionMessage = null;
      return rsqcti.oykqsi(0) != 0;
    }

    /// <summary>
    /// Determines whether the product is distributed through NuGet.
    /// </summary>
    /// <param name="product">The product identifier to check.</param>
    public static bool IsNuGetProduct(rsqchq product) {
      // Uses the same kind of normalisation as VerifyProductName, with its own replacement
      // strings.
      string name =
       product.ypwvfx.ToUpperInvariant().
        Trim().
        Replace(rsqcth.oykqsf(161677),
        rsqcth.oykqsf(161694));
      if (ProductSupportsNuGet.
       ContainsKey(name))
        return ProductSupportsNuGet[name];
      // Products missing from the map get oykqsi(1) != 0 instead of throwing.
      return rsqcti.oykqsi(1) != 0;
    }
  }
}
