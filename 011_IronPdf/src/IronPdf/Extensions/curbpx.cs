namespace IronPdf.Extensions {
    #region Namespaces

    
    #endregion

    /// <summary>
    /// Represents the event data for a processing an individual glyph.
    /// </summary>
    internal sealed class curbpx : curbpv {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref = "curbpx" /> class.
        /// </summary>
        public curbpx() {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the glyph this event relates to.
        /// </summary>
        private curbpw glyph;

        private curbie replacement;

        private int advanceWidth;
        public curbpw xwbxyq {
            get {
                return glyph;
            }
            internal set {
                glyph = value;
            }
        }

        /// <summary>
        /// Gets or sets the glyph replacing the glyph.
        /// </summary>
        public curbie xwbxyr {
            get {
                return replacement;
            }
            set {
                replacement = value;
            }
        }

        /// <summary>
        /// Gets or sets the width of the advancing the pen.
        /// </summary>
        public int xwbxys {
            get {
                return advanceWidth;
            }
            set {
                advanceWidth = value;
            }
        }
        #endregion
    }
}
