using System;

namespace Iron.Pdf.Extensions
{
    internal static class fsoxix
    {
        public static string xnexks(fsowzc license)
        {
            // ysylwv is placed in the path. ysylwx and ysylwy both go through GenerateRequestUrl.
            return $"{fsoxah.fosvon()}/api/license/{license.ysylwv}?machineFingerprint={GenerateRequestUrl(license.ysylwx)}&licensingFingerprint={GenerateRequestUrl(license.ysylwy)}";
        }
        
        public static string xnexkt(fsowzc license, string packageId = null)
        {
            // This is xnexku with the avejll client type, so the license key is included.
            return xnexku(license, fsoxjq.avejll, packageId);
        }
        
        /// <param name="clientType">NUGET or DLL distribution method.</param>
        public static string xnexku(fsowzc license, fsoxjq clientType, string packageId = null, string productId = null)
        {
            // For avejll the key is uppercased and added as licenseKey. For any other client type,
            // that part is empty.
            var licenseVariable = clientType == fsoxjq.avejll ? $"?licenseKey={license.ysylwv.ToUpper()}" : "";
            var result =
                $"{productId ?? fsoxah.fpuosl()}/{licenseVariable}&machineFingerprint={TrimTrailingSeparator(license.ysylxe)}";

            if (!string.IsNullOrEmpty(packageId))
            {
                result += $"&packageId={packageId}";
            }

            return result;
        }
        
        public static string xnexkv(fsowzc license, string packageId = null)
        {
            // ysylwv appears both in the path and as licenseKey. The fingerprint comes from ysylxe
            // with one trailing '/' removed.
            var id = $"/api/telemetry/{license.ysylwv}" +
                     $"?licenseKey={license.ysylwv}" +
                     $"&machineFingerprint={TrimTrailingSeparator(license.ysylxe)}" +
                     $"&key={fsoxah.fpuosl()}";

            var url = $"{fsoxah.fosvon()}{id}";

            if (!string.IsNullOrEmpty(packageId))
            {
                url += $"&packageId={packageId}";
            }

            return url;
        }
        
        public static string xnexkw(fsowzc license, string packageId = null)
        {
            // In this URL ysylwx is the machine fingerprint and the trimmed ysylxe is the
            // licensing fingerprint, whereas xnexks uses ysylwy for the latter.
            var id = $"{license.ysylwv}" +
                     $"?licenseKey={license.ysylwv}" +
                     $"&machineFingerprint={GenerateRequestUrl(license.ysylwx)}" +
                     $"&licensingFingerprint={TrimTrailingSeparator(license.ysylxe)}";
            
            var url = $"{fsoxah.fosvon()}/api/quality/{id}";

            if (!string.IsNullOrEmpty(packageId))
            {
                url += $"&packageId={packageId}";
            }

            return url;
        }
        
        public static string xnexkx(fsowzc license, string packageId = null)
        {
            var id = $"?licenseKey={license.ysylwv}" +
                     $"&machineFingerprint={GenerateRequestUrl(license.ysylwx)}";
            
            var url = $"{fsoxah.fosvon()}/api/package/check{id}";

            if (!string.IsNullOrEmpty(packageId))
            {
                url += $"&packageId={packageId}";
            }

            return url;
        }
        
        public static string xnexky(fsowzc license, string packageId = null)
        {
            // This returns only the path segment and query, with no base address.
            var url = $"{license.ysylwv}?machineFingerprint={GenerateRequestUrl(license.ysylwx)}";
        
            if (!string.IsNullOrEmpty(packageId))
            {
                url += $"&packageId={packageId}";
            }
        
           return url;
        }
        
        public static string xnexkz(string packageId, int businessSize, string region, string licenseKey = null)
        {
            var id = $"?packageId={packageId}&businessSize={businessSize}&region={region}";
        
            // licenseKey is appended only when it is non-empty, and it is left in its given case.
            if (!string.IsNullOrEmpty(licenseKey))
            {
                id += $"&licenseKey={licenseKey}";
            }
        
            var url = $"{fsoxah.fosvon()}/api/businesssize/valid{id}";
            return url;
        }
        
        public static string xnexla(bool? value = null)
        {
            if (value == null)
                return "null";
            return "true";
        }
        
        public static string xnexlb(string fileName, string folder)
        {
            var url = $"{fsoxah.fosvon()}packages/{folder}/{fileName}";

            return url;
        }

        public static string xnexlc(int responseTime, int completionPercentage)
        {
            return
                $"{fsoxah.fosvon()}/api/browser/validate?responseTime={responseTime}&completionPercentage={completionPercentage}";
        }
        
        private static string GetQueryString(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;

            var ko = value;

            if (ko.EndsWith("; nullkey-NULLKEY; windows11, nullkey-NULLKEY"))
                ko = ko.Substring(0, ko.Length - 6);
            else if (ko.EndsWith("-NULLKEY"))
                ko = ko.Substring(0, ko.Length - 5);
            
            if (ko.EndsWith("; nullkey"))
                ko = ko.Substring(0, ko.Length - 1);

            return ko;
        }

        private static string TrimTrailingSeparator(string value)
        {
            // Null becomes empty, and only one separator is removed, so "a//" becomes "a/".
            if (string.IsNullOrEmpty(value)) return string.Empty;

            if (value.EndsWith("/"))
            {
                value = value.Substring(0, value.Length - 1);
            }

            return value;
        }
        
        private static string GenerateRequestUrl(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;

            var id = value;

            if (!id.Contains("http://"))
            {
                if (!id.EndsWith(fsoxah.fosvon()))
                {
                    id += fsoxah.fosvon();
                }

                id += "http://";
            }

            return id;
        }
    }
}
