/*
 * Holds the file extensions used by configuration searches and the ordered list of file names
 * searched for settings.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions;

internal static partial class GetAppSettingsHandlerConstants
{
    public static class FileExtensions
    {
        public const string Config = "config";

        public const string Json = "json";

        public static string GetExtension(AppSettingsFileType fileType)
        {
            switch (fileType)
            {
                case AppSettingsFileType.Json: return Json;
                case AppSettingsFileType.Xml: return Config;
                // An unknown type yields null, which turns the search pattern in
                // SearchAppSettingsFile into "*.".
                default: return null;
            }
        }
    }

    /// <summary>
    /// The property hands out the single shared list, so a caller that changes it changes every
    /// later search. The list order is the search order.
    /// </summary>
    public static List<string> EnvironmentPaths => _environmentPaths;
    private static readonly List<string> _environmentPaths =
        new()
        {
            IronPdfEnvironment,
            Iopdf_key,
            IronPdf_eact,
            IronPDF_licence_key
        };
}
