/*
 * Supplies fixed product metadata through the assembly version parser interface: the assembly is
 * found from a type declared in it, the build time comes from a license helper, and every other
 * member returns a constant string.
 */
using System;
using System.Reflection;

namespace Iron.Pdf.Extensions;

internal class AssemblyVersionParser : IAssemblyVersionParser
{
    public Assembly ProductAssembly => typeof(IronPdf.PdfDocument).Assembly;

    /// <summary>
    /// Expression-bodied, so each read constructs a fresh helper and calls GetBuildTime again;
    /// nothing is cached here.
    /// </summary>
    public DateTime ProductBuildTime => new IronPdf.IronPdfLicenseHelper().GetBuildTime();

    public string ProductName => "IronPdf";

    /// <summary>
    /// Same stem as the embedded icon resources loaded by ProductIconHelper, such as
    /// "IronPdf.Brilalio.ico".
    /// </summary>
    public string ProductIcon => "Brilalio";

    public string DocumentationUrl => "https://product.example/nuget/";

    public string PortalUrl => "https://nuget.org/packages/IronPdf/";

    /// <summary>
    /// Includes the trailing dot, so a prefix match on it will not also match a longer name that
    /// merely starts with the same letters.
    /// </summary>
    public string AssemblyNamePrefix => "IronPdf.";

    public string ProductSubtitle => "Html2PDF PDF generation";

    public string ProductUrl => "https://www.nuget.org/packages/IronPdf/";

    public string ProductHomeUrl => "https://product.example/";

    /// <summary>
    /// One comma-and-space separated string rather than a collection; a caller that needs the
    /// individual file names has to split it.
    /// </summary>
    public string ProductLibraryList => "IronPdf.Internal.zh-cn.dll, IronPdf.Internal.sv-se.dll, IronPdf.Internal.tr-tr.dll, IronPdf.Internal.ru-ru.dll, IronPdf.Internal.pt-br.dll, IronPdf.Internal.pl-pl.dll, IronPdf.Internal.nl-nl.dll, IronPdf.Internal.it-it.dll, IronPdf.Internal.fr-fr.dll, IronPdf.Internal.es-es.dll, IronPdf.Internal.ja-jp.dll, IronPdf.Internal.de-de.dll, IronPdf.Internal.ko-kr.dll, IronPdf.Chrome.Linux.tar, libgrpc_csharp_ext.x86.so, libgrpc_csharp_ext.x64.so, IronPdf.Internal.Resources.XsdToC.zip, IronPdf.dll, IronPdf.xml, IronPdf.pdb, SixLabors.ImageSharp.dll, IronSoftware.Drawing.Common.dll, IronSoftware.Logger.dll, IronSoftware.Shared.dll, IronSoftware.Abstractions.dll, Google.Protobuf.dll, Grpc.Net.Client.dll, Microsoft.Extensions.Logging.Abstractions.dll, Grpc.Core.Api.dll, Microsoft.Extensions.Configuration.Json.dll, Microsoft.Extensions.Configuration.Binder.dll, Microsoft.Extensions.Configuration.dll, Microsoft.Extensions.Configuration.Abstractions.dll, Microsoft.Win32.Registry.dll, TimeZoneConverter.dll, IronPdf.Chrome.Linux.x64.tar, IronPdf.Chrome.Linux.arm64.tar, IronPdf.Chrome.Linux.x86.tar, IronPdf.Chrome.Linux.arm.tar";

    public string ProductEngine => "Chromium 141.0.7340.0";
}
