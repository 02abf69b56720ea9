/*
 * Describes IronPdf to the licensing library: the assembly that holds PdfDocument, its build time,
 * the product name, and the licensing, documentation and support links.
 */
using IronSoftware.Licenses;
using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace IronPdf.Licensing;

internal class IronPdfLicensedProduct : ILicensedProduct
{
    public Assembly Assembly => typeof(IronPdf.PdfDocument).Assembly;

    /// <summary>
    /// Each read builds a new IronPdfLicenseHelper and asks it again; nothing is cached.
    /// </summary>
    public DateTime BuildTime => new IronPdfLicenseHelper().GetBuildTime();

    ///<inheritdoc/>
    public string Name => "IronPdf";

    ///<inheritdoc/>
    public string LicensingUrl => "https://pdf-library.example/licensing/";

    ///<inheritdoc/>
    public string LicensingHowToUrl => "https://pdf-library.example/licensing/";

    ///<inheritdoc/>
    public string LicensingDocumentUrl => "https://pdf-library.example/docs/license/license-keys/";

    ///<inheritdoc/>
    public string LicensingExtensionsUrl => "https://pdf-library.example/licensing/extensions/";

    ///<inheritdoc/>
    public string SupportUrl => "https://pdf-library.example/licensing/#helpscout-support";

}
