using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// This class builds and parses an agent string.
    /// </summary>
    internal sealed class AgentHeader
    {
        /// <summary>
        /// Contains the raw agent string.
        /// </summary>
        private string agentString = null;

        /// <summary>
        /// Contains the user agent info.
        /// </summary>
        private string userAgentInfo = null;

        /// <summary>
        /// Contains the Platform information.
        /// </summary>
        private string platform = null;

        /// <summary>
        /// Contains the browser information.
        /// </summary>
        private string browserInfo = null;

        /// <summary>
        /// Contains the master agent string.
        /// </summary>
        private string masterAgent = null;

        /// <summary>
        /// Indicates whether or not the assistive technology compatibility mode was enabled.
        /// </summary>
        private bool assistiveMode = false;

        /// <summary>
        /// Indicates whether or not private mode browsing is enabled.
        /// </summary>
        private bool privateMode = false;

        /// <summary>
        /// Accepts the raw agent string.
        /// </summary>
        public string AgentString {
            get {
				return agentString;
			}
            set {
				agentString = value;
				// Every setter clears the cached master string so MasterString rebuilds it with
				// the new value.
				masterAgent = null;
			}
        }

        /// <summary>
        /// Accepts the user agent info.
        /// </summary>
        public string UserAgentInfo {
            get {
				return userAgentInfo;
			}
            set {
				userAgentInfo = value;
				masterAgent = null;
			}
        }

        /// <summary>
        /// Accepts the platform header sent by the user agent.
        /// </summary>
        public string Platform {
            get {
				return platform;
			}
            set {
				platform = value;
				masterAgent = null;
			}
        }

        /// <summary>
        /// Accepts the browser information.
        /// </summary>
        public string BrowserInfo {
            get {
				return browserInfo;
			}
            set {
				browserInfo = value;
				masterAgent = null;
			}
        }
        
        /// <summary>
        /// Indicates whether or not assistive technology compatibility mode is enabled.
        /// </summary>
        public bool AssistiveMode {
            set {
				assistiveMode = value;
				masterAgent = null;
			}
        }

        /// <summary>
        /// Indicates whether or not private mode is enabled.
        /// </summary>
        public bool PrivateMode {
            set {
				privateMode = value;
				masterAgent = null;
			}
        }

        /// <summary>
        /// Returns a string containing all the information in this class.
        /// </summary>
        public string MasterString {
            get {
                // A non-null cache is returned as is, so fields changed without going through the
                // setters would not show.
                string result = masterAgent;

                if (result != null) {
                    return masterAgent;
                }

                //Build the string from the components.
                StringBuilder masterString = new StringBuilder();
                masterString.Append(agentString);
                // The platform is skipped when null or empty, but user agent and browser info are
                // written whenever non-null; an empty string writes a fixed placeholder instead.
                if (!string.IsNullOrEmpty(platform)) {
                    masterString.Append(xmuune.uwuxry(xmuzqi.dmgoao(1532)));
                    masterString.Append(xmuune.uwuxry(xmuzqi.dmgoao(1533)));
                    masterString.Append(platform);
                }
                if (userAgentInfo != null) {
                    masterString.Append(xmuune.uwuxry(xmuzqi.dmgoao(1532)));
                    masterString.Append(xmuune.uwuxry(xmuzqi.dmgoao(1534)));
                    masterString.Append(userAgentInfo.Length == 0 ? xmuune.uwuxry(xmuzqi.dmgoao(1535)) : userAgentInfo);
                }
                if (browserInfo != null) {
                    masterString.Append(xmuune.uwuxry(xmuzqi.dmgoao(1532)));
                    masterString.Append(xmuune.uwuxry(xmuzqi.dmgoao(1536)));
                    masterString.Append(browserInfo.Length == 0 ? xmuune.uwuxry(xmuzqi.dmgoao(1537)) : browserInfo);
                }
                // The flags go last and have no separator or label before them, unlike the fields
                // above.
                if (assistiveMode) {
                    masterString.Append(xmuune.uwuxry(xmuzqi.dmgoao(1538)));
                }
                if (privateMode) {
                    masterString.Append(xmuune.uwuxry(xmuzqi.dmgoao(1539)));
                }

                //Store and cache the agent string.
                masterAgent = result = masterString.ToString();
                return result;
            }
        }

        /// <summary>
        /// Builds an agent header with the data from a parsable string.
        /// </summary>
        /// <param name="agentString">
        /// A fully parsable agent string.
        /// </param>
        /// <returns>
        /// An agent header object with all the appropriate fields.
        /// </returns>
        public static AgentHeader Parse(string agentString)
        {
            if (agentString == null) throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1540)));
            if (agentString.Length == 0) throw new ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(1541)));
            //Build the dependent agent header class
            AgentHeader output = new AgentHeader();
            // Segments split on a separator; the first is always the base agent string, even when
            // it is empty after trimming.
            string[] split = agentString.Split((char)xmuzqi.dmgoao(78));
            for (int loop = 0; loop < split.Length; loop++) {
                string token = split[loop].Trim();
                if (loop == 0) {
                    output.AgentString = token;
                    continue;
                }
                // Each later segment must split into exactly the stored number of parts, otherwise
                // parsing throws; only the first two parts are read.
                string[] contents = token.Split((char)xmuzqi.dmgoao(112));
                if (contents.Length != xmuzqi.dmgoao(3)) throw new ArgumentException(xmuune.uwuxry(xmuzqi.dmgoao(1542)));
                // Keys compare case-insensitively because they are lower-cased first; values keep
                // their case.
                string agent = contents[0].ToLowerInvariant();
                if (agent == xmuune.uwuxry(xmuzqi.dmgoao(1543))) output.Platform = contents[1];
                else if (agent == xmuune.uwuxry(xmuzqi.dmgoao(1544)) || agent == xmuune.uwuxry(xmuzqi.dmgoao(1545))) output.UserAgentInfo = contents[1];
                else if (agent == xmuune.uwuxry(xmuzqi.dmgoao(1546))) output.BrowserInfo = contents[1];
                else if (agent == xmuune.uwuxry(xmuzqi.dmgoao(1547))) {
                    String compString = contents[1];
                    // A value that does not match the expected text, including a differently cased
                    // one depending on the comparison mode, leaves the flag false.
                    output.AssistiveMode = xmuune.uwuxry(xmuzqi.dmgoao(1549)).Equals(compString, (StringComparison)xmuzqi.dmgoao(27));
                } else if (agent == xmuune.uwuxry(xmuzqi.dmgoao(1548))) {
                    String compString = contents[1];
                    output.PrivateMode = xmuune.uwuxry(xmuzqi.dmgoao(1550)).Equals(compString, (StringComparison)xmuzqi.dmgoao(27));
                }
                //No requirement to purposefully throw an exception for unknown entries.
            }
            // Unknown keys are skipped, and a repeated key keeps its last value.
            return output;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        internal AgentHeader()
        {
        }

        /// <summary>
        /// This constructor accepts a string so its directly customizable.
        /// </summary>
        /// <param name="customAgent"/>
        public AgentHeader(string customAgent)
        {
            if (customAgent == null) throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1551)));
            agentString = customAgent;
        }

        /// <summary>
        /// This constructor accepts a custom string as well as a custom platform header.
        /// </summary>
        /// <param name="customAgent"></param>
        /// <param name="customPlatform"></param>
        public AgentHeader(string customAgent, string customPlatform)
        {
            if (customAgent == null) throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1552)));
            agentString = customAgent;
            // The platform may be null here; MasterString then leaves the platform part out.
            platform = customPlatform;
        }

        /// <summary>
        /// Outputs the entire agent string.
        /// </summary>
        /// <returns>
        /// The entire agent string.
        /// </returns>
        public override string ToString()
        {
            return MasterString;
        }
    }
}
