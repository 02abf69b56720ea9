/*
 * Event arguments that carry a glyph, its index and an info object, along with the Owner inherited
 * from FontEventArgs; Info can be set only from inside the assembly.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class GlyphEventArgs : FontEventArgs
    {
        #region PRIVATE FIELDS

        private jbzadw info;
        private jbyzwe glyph;
        private int index;

        #endregion

        #region PUBLIC PROPERTIES

        public jbzadw Info { get { return info; } internal set { info = value; } }

        public jbyzwe Glyph { get { return glyph; } set { glyph = value; } }

        public int Index { get { return index; } set { index = value; } }

        #endregion
    }
}
