namespace IronPdf.Extensions {
    #region Namespaces

    
    #endregion

    /// <summary>
    /// Represents the event data for a processing an individual glyph.
    /// </summary>
    internal sealed class curbpz : curbpv {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref = "curbpz" /> class.
        /// </summary>
        public curbpz() {
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets the character being rendered.
        /// </summary>
        private curbpy character;

        /// <summary>
        /// Gets the glyph being rendered.
        /// </summary>
        private curbsf glyph;

        private curbie replacement;
        public curbpy mcanrz {
            get {
                return character;
            }
            internal set {
                character = value;
            }
        }

        public curbsf mcansa {
            get {
                return glyph;
            }
            internal set {
                glyph = value;
            }
        }

        /// <summary>
        /// Gets or sets the glyph replacing the glyph being rendered.
        /// </summary>
        public curbie mcansb {
            get {
                return replacement;
            }
            internal set {
                replacement = value;
            }
        }
        #endregion
    }
}
