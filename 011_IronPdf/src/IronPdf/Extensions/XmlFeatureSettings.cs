using System;
using System.Xml;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Specifies the set of features that should be checked for at runtime. It exposes a set of features with a common criteria for their use (validation, data preservation, etc.)
    /// </summary>
    internal sealed partial class XmlFeatureSettings
    {
        private bool checkIntegritySignature;
        private bool allowEncryptedNodes;
        private lmbxxz xhtmlConformance;
        private string cultureName;
        private lmbxze dtdState;

        private string currentCultureName;
        private bool ignored;
        private bool throwExceptionOnError;

        private lmbxya dtdProcessing;

        private ConformanceLevel conformanceLevel;
        private bool ignoreComments;
        private bool ignoreWhitespace;
        /// <summary>
        /// Starts unlocked, so the constructor and later setters can assign values until IsReadOnly
        /// is set.
        /// </summary>
        private bool isReadOnly = false; // Disable property setting after setting to read only - default = false

        //---------------------------------------------------------------------
        // Constructors
        //---------------------------------------------------------------------
        //default constructor
        public XmlFeatureSettings()
        {
            InitializeDefaults();
        }

        //---------------------------------------------------------------------
        // Properties
        //---------------------------------------------------------------------
        /// <summary>
        /// Gets or Sets the checking of the integrity signature within the processed XML.
        /// </summary>
        /// <value>
        /// A CheckIntegritySignature true value indicates that it is enabled.
        /// </value>
        public bool CheckIntegritySignature { get { return checkIntegritySignature; } set { CheckReadOnly("CheckIntegritySignature : "); checkIntegritySignature = value; } }

        /// <summary>
        /// Gets or Sets the checking of any encrypted node.
        /// </summary>
        /// <value>
        /// A allowEncryptedNodes true value indicates that it is enabled.
        /// </value>
        public bool AllowEncryptedNodes { get { return allowEncryptedNodes; } set { CheckReadOnly("AllowEncryptedNodes : "); allowEncryptedNodes = value; } }

        /// <summary>
        /// Gets or Sets the level of validation that is enabled.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// XhtmlValidationType has a undefined type.
        /// </exception>
        public lmbxxz XhtmlConformance
        {
            get { return xhtmlConformance; }
            set
            {
                CheckReadOnly("XhtmlConformance : ");
                // Accepts only the underlying values 0 through 7, so an out-of-range cast such as
                // (lmbxxz)8 throws instead of being stored. A locked object throws the read-only
                // error first, even for an invalid value.
                if (value < 0 || (int)value > 7) { throw new ArgumentOutOfRangeException("value"); } xhtmlConformance = value;
            }
        }

        /// <summary>
        /// Gets or Sets the name of the culture used for all the conversions done.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when the value is null.
        /// </exception>
        public string CultureName
        {
            get { return cultureName; }
            set
            {
                CheckReadOnly("CultureName : ");
                // A null value throws, but an empty string is stored as given.
                if (value == null) { throw new ArgumentNullException("value"); } cultureName = value;
            }
        }

        /// <summary>
        /// Gets or Sets whether DTDs are enabled within the processed XML.
        /// </summary>
        /// <value>
        /// A false value indicates that DTDs are prohibited.
        /// </value>
        public bool DtdEnabled
        {
            // Only the stored value 1 reads as enabled; any other lmbxze value reads as false.
            get { return (int)dtdState == 1; }
            set
            {
                // The read-only label here does not name DtdEnabled.
                CheckReadOnly("ProhibitDId : User input value is of type bool  (false for Prohibited).");
                // Maps true to 1 and false to 0. Reading back gives the same bool, but any other
                // lmbxze value held before is lost.
                dtdState = (lmbxze)(value ? 1 : 0);
            }
        }

        /// <summary>
        /// Gets or Sets the name of the current culture used for all the conversions done.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when the value is null.
        /// </exception>
        public string CurrentCultureName
        {
            get { return currentCultureName; }
            set
            {
                CheckReadOnly("resetMembers : ");
                // Same null rule as CultureName. The label passed to the read-only check is
                // "resetMembers : ", not the property name.
                if (value == null) { throw new ArgumentNullException("value"); } currentCultureName = value;
            }
        }

        public bool Ignored { get { return ignored; } set { CheckReadOnly("Ignored :"); ignored = value; } }

        /// <summary>
        /// Gets or Sets whether an exception is thrown on error.
        /// </summary>
        public bool ThrowExceptionOnError { get { return throwExceptionOnError; } set { CheckReadOnly("throwExceptionOnError : "); throwExceptionOnError = value; } }

        /// <summary>
        /// Gets or Sets the conformance level that is enabled.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// ConformanceLevel has a undefined type.
        /// </exception>
        public ConformanceLevel ConformanceLevel
        {
            get { return conformanceLevel; }
            set
            {
                CheckReadOnly("ConformanceLevel : ");
                // Rejects values below ConformanceLevel.Auto or above 7. This bound is wider than
                // the three members System.Xml defines, so 3 through 7 still pass.
                if (value < ConformanceLevel.Auto || (int)value > 7) { throw new ArgumentOutOfRangeException("value"); } conformanceLevel = value;
            }
        }

        /// <summary>
        /// Gets or Sets the checking of comment object within the processed XML.
        /// </summary>
        /// <value>
        /// A ignoreComments true value indicates that it is enabled.
        /// </value>
        public bool IgnoreComments { get { return ignoreComments; } set { CheckReadOnly("ignoreComments : "); ignoreComments = value; } }

        public lmbxya DtdProcessing
        {
            get { return dtdProcessing; }
            set
            {
                CheckReadOnly("DtdProcessing : ");
                // Only 0 and 1 are allowed for lmbxya.
                if (value < 0 || (int)value > 1) { throw new ArgumentOutOfRangeException("value"); } dtdProcessing = value;
            }
        }

        /// <summary>
        /// Gets or Sets the ignoring of whitespace within the processed XML.
        /// </summary>
        /// <value>
        /// A ignoreWhitespaces true value indicates that it is enabled.
        /// </value>
        public bool IgnoreWhitespace { get { return ignoreWhitespace; } set { CheckReadOnly("IgnoreWhitespaces : "); ignoreWhitespace = value; } }

        //---------------------------------------------------------------------
        // Methods
        //---------------------------------------------------------------------
        /// <summary>
        /// Sets the value of all the members to its default values.
        /// </summary>
        public void Reset()
        {
            CheckReadOnly("Reset : ");
            // Reset goes through the read-only check first, so a locked object cannot be restored
            // to defaults. The constructor calls InitializeDefaults directly, since a new object
            // is never locked.
            InitializeDefaults();
        }

        /// <summary>
        /// Creates a writable copy of these settings.
        /// </summary>
        /// <returns>A new copy of the settings.</returns>
        public XmlFeatureSettings Clone()
        {
            XmlFeatureSettings cloneMySelf = MemberwiseClone() as XmlFeatureSettings;
            // MemberwiseClone copies isReadOnly too, so it is cleared here; without this a copy of
            // a locked object could never be edited. Every field is a bool, an enum or a string,
            // so the copy shares no mutable state with the source.
            cloneMySelf.isReadOnly = false;
            return cloneMySelf;
        }

        /// <summary>
        /// Rejects null before any work so ApplyTo always receives an instance. The result is
        /// whatever ApplyTo returns.
        /// </summary>
        internal lmbxzd Apply( lmbxzd settings)
        {
            if (settings == null) { throw new ArgumentNullException("settings"); }
            return ApplyTo(settings);
        }

        //---------------------------------------------------------------------
        // All members need to be MemberWise cloned since they are all value types
        //---------------------------------------------------------------------
        internal bool IsReadOnly { get { return isReadOnly; } set { isReadOnly = value; } }

        //---------------------------------------------------------------------
        // Internal Methods
        //---------------------------------------------------------------------
        /// <summary>
        /// Throws an exception if the settings are read-only.
        /// </summary>
        private void CheckReadOnly( string propertyName)
        {
            // Once IsReadOnly is set, every setter and Reset throw here before touching any field,
            // so a locked object keeps its values. The message is the type name, "<", then the
            // caller's label.
            if (isReadOnly) { throw new lmbxxg(lmbxwj.cjrhdn, GetType().ToString() + "<" + propertyName); }
        }
    }
}
