/*
 * Supplies product information for this library. It reports the assembly holding PdfDocument, a
 * build time looked up on every access, and fixed strings for the package, build, framework,
 * platform and application name.
 */
using System;
using System.Reflection;
using IronPdf;

namespace IronPdf.Extensions
{
    class OpenTkLinuxWsl : ProductInfo {
        public Assembly Assembly => typeof(PdfDocument).Assembly;
        public DateTime DateOfBuild => new IronPdfLicenseHelper().GetBuildTime();
        public string NuGetVersion => "2024.1.0.20";
        public string DotNetBuildRef => "Linux-WSL-X64-DotNet-9.0";
        public string DotNetFramework => "DotNet9";
        public string OperatingSystem => "x64";
        public string AppName => "IronPdf";
    }
}
