namespace IronPdf.Extensions
{
    using System.Collections.Generic;

    /// <summary>
    /// PDF rendering settings.
    /// </summary>
    internal sealed class HtmlResourceLoadingSettings
    {
        /// <summary>
        /// Whether to perform JavaScript.
        /// </summary>
        private bool enableJavaScript;

        /// <summary>
        /// Whether to import external style sheets.
        /// </summary>
        private bool importExternalStyleSheets;

        /// <summary>
        /// Whether to load external JavaScript.
        /// </summary>
        private bool loadExternalJavaScript;

        /// <summary>
        /// Blacklist list.
        /// </summary>
        private List<string> blacklist;

        /// <summary>
        /// Whether to load remote fonts.
        /// </summary>
        private bool loadRemoteFonts;

        /// <summary>
        /// Whether external HTTP access is allowed.
        /// </summary>
        private bool allowExternalHttp;

        /// <summary>
        /// Whether the font name list is used.
        /// </summary>
        private bool useFontNames;

        /// <summary>
        ///  List of font names.
        /// </summary>
        private List<string> fontNames;

        /// <summary>
        /// Debug value.
        /// </summary>
        private bool enableDebugging;

        /// <summary>
        /// Debuggable URL.
        /// </summary>
        private List<string> debugUrls;

        /// <summary>
        /// Gets or sets whether to perform JavaScript.
        /// </summary>
        public bool EnableJavaScript
        {
            get
            {
                return this.enableJavaScript;
            }

            set
            {
                this.enableJavaScript = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to import external style sheets.
        /// </summary>
        public bool ImportExternalStyleSheets
        {
            get
            {
                return this.importExternalStyleSheets;
            }

            set
            {
                this.importExternalStyleSheets = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to load external JavaScript.
        /// </summary>
        public bool LoadExternalJavaScript
        {
            get
            {
                return this.loadExternalJavaScript;
            }

            set
            {
                this.loadExternalJavaScript = value;
            }
        }

        /// <summary>
        /// Gets or sets the blacklist.
        /// </summary>
        public List<string> Blacklist
        {
            get
            {
                return this.blacklist;
            }

            set
            {
                this.blacklist = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to load remote fonts.
        /// </summary>
        public bool LoadRemoteFonts
        {
            get
            {
                return this.loadRemoteFonts;
            }

            set
            {
                this.loadRemoteFonts = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to allow external HTTP visit.
        /// </summary>
        public bool AllowExternalHttp
        {
            get
            {
                return this.allowExternalHttp;
            }

            set
            {
                this.allowExternalHttp = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the font name list is used.
        /// </summary>
        public bool UseFontNames
        {
            get
            {
                return this.useFontNames;
            }

            set
            {
                this.useFontNames = value;
            }
        }

        /// <summary>
        /// Gets or sets the list of font names.
        /// </summary>
        public List<string> FontNames
        {
            get
            {
                return this.fontNames;
            }

            set
            {
                this.fontNames = value;
            }
        }

        /// <summary>
        /// Gets or sets whether debugging is enabled.
        /// </summary>
        public bool EnableDebugging
        {
            get
            {
                return this.enableDebugging;
            }

            set
            {
                this.enableDebugging = value;
            }
        }

        /// <summary>
        /// Gets or sets the debugging URL.
        /// </summary>
        public List<string> DebugUrls
        {
            get
            {
                return this.debugUrls;
            }

            set
            {
                this.debugUrls = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlResourceLoadingSettings"/> class.
        /// </summary>
        public HtmlResourceLoadingSettings()
        {
            this.EnableJavaScript = true;
            this.ImportExternalStyleSheets = true;
            this.LoadExternalJavaScript = false;
            this.Blacklist = new List<string>();
            this.LoadRemoteFonts = true;
            this.AllowExternalHttp = false;
            this.UseFontNames = false;
            this.FontNames = new List<string>();
            this.EnableDebugging = false;
            this.DebugUrls = new List<string>();
        }
    }
}
