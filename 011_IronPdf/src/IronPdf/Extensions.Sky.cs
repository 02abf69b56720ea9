namespace IronPdf
{
    namespace Extensions
    {
        /// <summary>
        /// Represents the default configuration for Sentinel.
        /// </summary>
        internal sealed class SentinelConfiguration
        {
            /// <summary>
            /// Gets or sets the URL to post Sentinel reports to.
            /// </summary>
            public string Url { get; set; }

            /// <summary>
            /// Gets or sets the API key.
            /// </summary>
            public string Key { get; set; }

            /// <summary>
            /// Gets or sets the password sent along with each report.
            /// </summary>
            public string Pwd { get; set; }

            /// <summary>
            /// Gets or sets the number of retries to attempt for a report.
            /// </summary>
            public int Retries { get; set; }

            /// <summary>
            /// Gets or sets the value used to sign request tokens.
            /// </summary>
            public int Seed { get; set; }

            /// <summary>
            /// Instantiates a new Sentinel configuration.
            /// </summary>
            public SentinelConfiguration()
            {
                // Three retries means up to four attempts for each report. Url, Key and Pwd start
                // out null, so a new configuration cannot post until Url and Pwd are set.
                Retries = 3;
            }
        }
    }
}
