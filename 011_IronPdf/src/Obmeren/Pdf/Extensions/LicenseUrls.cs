namespace Obmeren.Pdf.Extensions
{
    /// <summary>
    /// Builds request addresses from licence settings. Key and server addresses are joined with
    /// fixed fragments.
    /// </summary>
    internal static class LicenseUrls
    {
        public static string ValidateUrl(ILicenseSettings result)
        {
            // Slots are filled through table-derived indices, not in source order. string.Concat
            // joins them by index and treats unfilled slots as empty, so the slot count and
            // indices must match.
            var queryString = new string[NumberTable.Int32At(8)];
            queryString[NumberTable.Int32At(1)] = StringTable.Get(157494);
            queryString[NumberTable.Int32At(0)] = result.Key;
            queryString[NumberTable.Int32At(4)] = StringTable.Get(157537);
            queryString[NumberTable.Int32At(5)] = NormalizeUrl(result.RenewUrl);
            queryString[NumberTable.Int32At(19)] = StringTable.Get(157196);
            queryString[NumberTable.Int32At(2)] = NormalizeUrl(result.RefreshUrl);
            return string.Concat(queryString);
        }

        /// <summary>
        /// Optional parts are appended only for a non-empty value. Null and empty behave the same.
        /// </summary>
        public static string ValidateUrlWithGlobal(ILicenseSettings result, string globalKey = null)
        {
            var url =
                StringTable.Get(157262) +
                result.Key +
                StringTable.Get(157123) +
                NormalizeUrl(result.RefreshUrl);

            if (!string.IsNullOrEmpty(globalKey))
                url += StringTable.Get(157017) + globalKey;
            return url;
        }

        /// <summary>
        /// Same slot scheme as ValidateUrl, with a smaller array. Every index used must fall inside
        /// it.
        /// </summary>
        public static string ActivateExtensionUrl(ILicenseSettings result, string name = null)
        {
            var parts = new string[NumberTable.Int32At(2)];
            parts[NumberTable.Int32At(1)] = StringTable.Get(157020);
            parts[NumberTable.Int32At(0)] = result.Key;
            parts[NumberTable.Int32At(4)] = StringTable.Get(156927);
            parts[NumberTable.Int32At(5)] = NormalizeUrl(result.RenewUrl);
            parts[NumberTable.Int32At(19)] = StringTable.Get(156750);
            var url = string.Concat(parts);
            if (!string.IsNullOrEmpty(name))
                url += StringTable.Get(156615) + name;
            return url;
        }

        public static string ValidateExtensionUrl(ILicenseSettings result, string globalKey = null)
        {
            var url =
                result.Key +
                StringTable.Get(156643) +
                NormalizeUrl(result.RenewUrl) +
                StringTable.Get(156280);
            if (!string.IsNullOrEmpty(globalKey))
                url += StringTable.Get(156126) + globalKey;
            return url;
        }

        /// <summary>
        /// Unlike the other builders, this takes raw keys and the name, with no normalisation.
        /// </summary>
        public static string ExtensionOperationUrl(string extensionKey, string name, string productKey = null)
        {
            var parts = new string[NumberTable.Int32At(2)];
            parts[NumberTable.Int32At(1)] = StringTable.Get(155915);
            parts[NumberTable.Int32At(0)] = extensionKey;
            parts[NumberTable.Int32At(4)] = StringTable.Get(155963);
            parts[NumberTable.Int32At(5)] = name;
            parts[NumberTable.Int32At(19)] = StringTable.Get(155657);
            var url = string.Concat(parts);
            if (!string.IsNullOrEmpty(productKey))
                url += StringTable.Get(159620) + productKey;
            return url;
        }

        /// <summary>
        /// Only null and non-null are told apart, so true and false give the same result.
        /// </summary>
        public static string ForceExtensionUpdate(bool? flag = null)
        {
            if (flag == null) 
                return StringTable.Get(159623);
            return StringTable.Get(159722);
        }

        /// <summary>
        /// Null or empty yields empty, so a missing address adds nothing. An address that already
        /// holds the marker is returned unchanged. Otherwise the separator is added only if absent,
        /// then the marker, so calling this twice gives the same result.
        /// </summary>
        static string NormalizeUrl(string url)
        {
            if (string.IsNullOrEmpty(url)) 
                return string.Empty;

            if (!url.Contains(StringTable.Get(159379))) {
                if (!url.EndsWith(StringTable.Get(159429)))
                    url += StringTable.Get(159429);

                url += StringTable.Get(159379);
            }
            return url;
        }
    }
}
