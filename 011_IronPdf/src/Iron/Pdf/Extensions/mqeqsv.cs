using System.Collections.Generic;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Names and file extensions of the known configuration files.
    /// </summary>
    internal static class mqeqsv
    {

        /// <summary>
        /// Possible names for global appsettings
        /// </summary>

        public static List<string> xdhtvx => globalConfigFileNames;
        /// <summary>
        /// Order matters: callers stop at the first name that gives a value, so appsettings.config
        /// is tried before appsettings.json, and both before the ironpdf files. The property hands
        /// out this same list, so a change to it affects every later search.
        /// </summary>
        private static readonly List<string> globalConfigFileNames = new List<string>
        {
            "appsettings.config",
            "appsettings.json",
            "ironpdf.config",
            "ironpdf.json",
        };

        public static class riqbhj
        {
            /// <summary>
            /// File Extension Config
            /// </summary>
            public const string cxyrdb = "config";
            /// <summary>
            /// File Extension Json
            /// </summary>
            public const string cxyrdc = "json";

            /// <summary>
            /// Gets the file extension for a config file type
            /// </summary>
            /// <param name="fileType">
            /// The config file type.
            /// </param>
            /// <returns>
            /// The <see cref="string"/>.
            /// </returns>
            public static string dqprch(mqeqsw fileType) => fileType switch
            {

                mqeqsw.Json => cxyrdc,
                mqeqsw.Xml => cxyrdb,

                _ => null,

            };

        }

    }
}
