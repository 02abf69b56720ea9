/*
 * Event arguments for a glyph substitution, carrying info, substitution and glyph objects along
 * with the inherited Owner.
 */
namespace IronPdf.Extensions
{
    #region GLOBALIZATION EVENT ARGS

    //<summary>
    //Globalization glyph substituted event args
    //</summary>
    /// <internalonly/>
    internal sealed class GlyphSubstitutedEventArgs : FontEventArgs
    {
        #region PRIVATE FIELDS

        private jbzady info;
        private jbzagf substitution;
        private jbyzwe glyph;

        #endregion

        #region PUBLIC PROPERTIES

        /// <summary>
        /// All three setters are internal, so only code in this assembly fills in these values and
        /// outside code can only read them.
        /// </summary>
        public jbzady Info { get { return info; } internal set { info = value; } }

        public jbzagf Substitution { get { return substitution; } internal set { substitution = value; } }

        public jbyzwe Glyph { get { return glyph; } internal set { glyph = value; } }

        #endregion
    }
    #endregion GLOBALIZATION EVENT ARGS
}
