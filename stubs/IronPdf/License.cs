// Stand-in for IronPdf.License: the licence key its callers set.
// There is no licence server here, so no key is ever valid: every page this library renders
// carries the unlicensed watermark (see GrpcLayer/ChromeLayer.cs).
namespace IronPdf
{
    public static class License
    {
        public static string LicenseKey { get; set; }

        internal static bool IsLicensed => false;
    }
}
