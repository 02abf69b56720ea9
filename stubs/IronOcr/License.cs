// Stand-in for IronOcr.License and IronOcr.Exceptions.IronOcrLicensingException.
// Keys are checked with the licence server, which is not here: its stand-in refuses every key,
// so no key is valid and the library never counts as licensed.
using System;

namespace IronOcr
{
    public static class License
    {
        /// <summary>The key last applied; applying one does not license the library unless the server accepts it.</summary>
        public static string LicenseKey { get; set; } = "";

        public static bool IsLicensed => IsValidLicense(LicenseKey);

        public static bool IsValidLicense(string licenseKey) => LicenseServer.Accepts(licenseKey);
    }

    /// <summary>Stand-in for the licence server: it refuses every key.</summary>
    internal static class LicenseServer
    {
        internal static bool Accepts(string licenseKey) => false;
    }
}

namespace IronOcr.Exceptions
{
    public class IronOcrLicensingException : Exception
    {
        public IronOcrLicensingException() : base("No valid IronOcr licence key has been applied.") { }
    }
}
