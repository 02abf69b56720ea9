using System.Collections.Generic;
using IronPdf.Logging;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents a JSON parser.
    /// </summary>
    sealed class seyqfe
    {
        private bool noRootExists;
        private bool emptyObjectsSupported;
        private bool duplicateKeysSupported;
        private List<string> names;
        private bool argumentsSupported;
        private bool integerAsBoolean;
        private bool booleanAsInteger;
        private List<string> actions;
        private bool parseGraph;
        private List<string> headers;
        /// <summary>
        /// Gets or sets a value indicating whether the no root exist.
        /// </summary>
        /// <value><c>true</c> if no root exist; otherwise, <c>false</c>.</value>
        public bool telvcl
        {
            get { return noRootExists; }
            set { noRootExists = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether empty objects are supported.
        /// </summary>
        /// <value><c>true</c> if the empty object is supported; otherwise, <c>false</c>.</value>
        public bool telvcm
        {
            get { return emptyObjectsSupported; }
            set { emptyObjectsSupported = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether duplicate keys are supported.
        /// </summary>
        /// <value><c>true</c> if duplicate keys are supported; otherwise, <c>false</c>.</value>
        public bool telvcn
        {
            get { return duplicateKeysSupported; }
            set { duplicateKeysSupported = value; }
        }
        /// <summary>
        /// Gets or sets the names.
        /// </summary>
        /// <value>The names.</value>
        public List<string> telvco
        {
            get { return names; }
            set { names = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the arguments are supported.
        /// </summary>
        /// <value><c>true</c> if the argument is supported; otherwise, <c>false</c>.</value>
        public bool telvcp
        {
            get { return argumentsSupported; }
            set { argumentsSupported = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to parse integer as <see cref="bool"/>.
        /// </summary>
        /// <value><c>true</c> if parse as boolean; otherwise, <c>false</c>.</value>
        public bool telvcq
        {
            get { return integerAsBoolean; }
            set { integerAsBoolean = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to parse <see cref="bool"/> value as integer.
        /// </summary>
        /// <value><c>true</c> if parse as integer; otherwise, <c>false</c>.</value>
        public bool telvcr
        {
            get { return booleanAsInteger; }
            set { booleanAsInteger = value; }
        }
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        /// <value>The actions.</value>
        public List<string> telvcs
        {
            get { return actions; }
            set { actions = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to parse JSON graph internally.
        /// </summary>
        /// <value><c>true</c> if can parse as a json; otherwise, <c>false</c>.</value>
        public bool telvct
        {
            get { return parseGraph; }
            set { parseGraph = value; }
        }
        /// <summary>
        /// Gets or sets the top-level field names.
        /// </summary>
        /// <value>The header.</value>
        public List<string> telvcu
        {
            get { return headers; }
            set { headers = value; }
        }
        /// <summary>
        /// Initializes a new instance of a <see cref="seyqfe"/> class.
        /// </summary>
        public seyqfe()
        {
            telvcl = true;
            telvcm = true;
            telvcn = false;
            telvco = new List<string>();
            telvcp = true;
            telvcq = false;
            telvcr = false;
            telvcs = new List<string>();
            telvct = false;
            telvcu = new List<string>();
        }
    }
}
