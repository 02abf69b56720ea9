/*
 * Holds a remote endpoint's URL, domain, proxy server, proxy timeout and two flags, filled in
 * either by the public constructors or by parsing newline-separated text in FromOpenString. Every
 * property setter sets cachedString back to null whenever a value changes. The constructors assign
 * fields directly and leave cachedString alone.
 */
using System;

namespace IronPdf.Extensions 
{
    sealed partial class RemoteSiteEndpoint
    {


        public string Url { get => url; set { url = value; cachedString = null; } }

        public string ProxyServer { get => proxyServer; set { proxyServer = value; cachedString = null; } }

        public string Domain { get => domain; set { domain = value; cachedString = null; } }

        public string ProxyTimeout { get => proxyTimeout; set { proxyTimeout = value; cachedString = null; } }

        /// <summary>
        /// Write-only, like AllowAutoRedirect below, so the flag can be set but never read back
        /// through a property.
        /// </summary>
        public bool PreAuthenticate { set { preAuthenticate = value; cachedString = null; } }

        public bool AllowAutoRedirect { set { allowAutoRedirect = value; cachedString = null; } }

        string url;
        string proxyServer;
        string domain;
        string proxyTimeout;
        string cachedString;
        bool preAuthenticate;
        bool allowAutoRedirect;

        /// <summary>
        /// Parses text whose first line is the URL and whose later lines are key=value pairs,
        /// setting values through the properties. Keys that match no case are ignored, and a
        /// repeated key overwrites the earlier value.
        /// </summary>
        public static RemoteSiteEndpoint FromOpenString(string properties)
        {
            if (properties == null) {
                throw new ArgumentNullException("RemoteSiteEndpoint_OpenStringFormat_ArgumentNullException_Title");
            }

            if (properties.Length == 0) {
                throw new ArgumentException("RemoteSiteEndpoint_OpenStringFormat_ArgumentException_Title");
            }

            RemoteSiteEndpoint result = new RemoteSiteEndpoint();

            // Each line is trimmed after the split, so CRLF input loses its trailing carriage
            // return. A first line of only whitespace yields an empty Url, not an error.
            string[] lines = properties.Split('\n');

            for (int i = 0; i < lines.Length; i++) {
                string line = lines[i].Trim();

                if (i == 0) {
                    result.Url = line;
                    continue;
                }

                string[] valueEntries = line.Split('=');
                if (valueEntries.Length != 2) {
                    throw new ArgumentException("RemoteSiteEndpoint_OpenStringFormat_ArgumentException_HelperText");
                }

                // Only the key is lowercased, and only the line as a whole was trimmed, so "k = v"
                // gives the key "k " and the value " v".
                string key = valueEntries[0].ToLowerInvariant();

                switch (key) {
                    case "RemoteSiteEndpoint_OpenStringFormat_Key_domain":
                        result.Domain = valueEntries[1];
                        break;

                    case "RemoteSiteEndpoint_OpenStringFormat_Key_proxyserver":
                        result.ProxyServer = valueEntries[1];
                        break;

                    case "RemoteSiteEndpoint_OpenStringFormat_Key_proxyport":
                        result.ProxyServer = valueEntries[1];
                        break;

                    case "RemoteSiteEndpoint_OpenStringFormat_Key_proxyTimeout":
                        result.ProxyTimeout = valueEntries[1];
                        break;

                    case "RemoteSiteEndpoint_OpenStringFormat_Key_preauthenticate":
                        string preauthenticate = valueEntries[1];
                        // Any value other than this literal, compared ignoring case, sets the flag
                        // to false.
                        result.PreAuthenticate = "RemoteSiteEndpoint_OpenStringFormat_true".Equals(preauthenticate, StringComparison.OrdinalIgnoreCase);
                        break;

                    case "RemoteSiteEndpoint_OpenStringFormat_Key_allowautoredirect":
                        string allowAutoRedirect = valueEntries[1];
                        result.AllowAutoRedirect = "RemoteSiteEndpoint_OpenStringFormat_true".Equals(allowAutoRedirect, StringComparison.OrdinalIgnoreCase);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Leaves every field at null or false, and FromOpenString starts from this state.
        /// </summary>
        internal RemoteSiteEndpoint()
        {
            // Do not remove this constructor!
        }

        public RemoteSiteEndpoint(string url) {
            if (url == null) {
                throw new ArgumentNullException("RemoteSiteEndpoint_RemoteSiteEndpoint_Null");
            }

            this.url = url;
        }

        /// <summary>
        /// Only url is checked, so domain may be null.
        /// </summary>
        public RemoteSiteEndpoint(string url, string domain) {
            if (url == null) {
                throw new ArgumentNullException("RemoteSiteEndpoint_RemoteSiteEndpoint_Null");
            }

            this.url = url;
            this.domain = domain;
        }

        public override string ToString() => this.sgqoex;
    }
}
