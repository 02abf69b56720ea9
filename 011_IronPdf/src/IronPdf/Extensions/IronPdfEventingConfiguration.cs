namespace IronPdf.Extensions
{
    /// <summary>
    /// Configuration for the pdf generation.
    /// </summary>
    internal sealed class IronPdfEventingConfiguration
    {
        private string _serverUrl;
        private string _APIKey;
        private string _clientName;
        /// <summary>
        /// Counts retries after the first attempt, not total attempts.
        /// </summary>
        private int _numRetries;
        /// <summary>
        /// Passed only to HmacSHA1 when the auth header is built.
        /// </summary>
        private int _logging;

        /// <summary>
        /// Gets or sets the server url
        /// </summary>
        public string serverUrl
        {
            get
            {
                return _serverUrl;
            }
            set
            {
                _serverUrl = value;
            }
        }

        /// <summary>
        /// Gets or sets the client name.
        /// </summary>
        public string clientName
        {
            get
            {
                return _clientName;
            }
            set
            {
                _clientName = value;
            }
        }

        /// <summary>
        /// Gets or sets the API key.
        /// </summary>
        public string APIKey
        {
            get
            {
                return _APIKey;
            }
            set
            {
                _APIKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of retries.
        /// </summary>
        public int numRetries
        {
            get
            {
                return _numRetries;
            }
            set
            {
                _numRetries = value;
            }
        }

        public int logging
        {
            get
            {
                return _logging;
            }

            set
            {
                _logging = value;
            }
        }

        /// <summary>
        /// Initializes the object.
        /// </summary>
        public IronPdfEventingConfiguration()
        {
            // Sets the default of two retries, which means up to three attempts in total.
            numRetries = 2;
        }
    }
}
