using System.Drawing;

namespace IronPdf.Extensions
{
	internal abstract class StyledFontBase : seyvfd
	{

        #region Fields
        internal bool bold;
        internal bool italic;

        #endregion

        #region Constructors

        protected StyledFontBase()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets whether this <see cref="StyledFontBase" /> represents <see cref="Font.Bold" /> or not.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this <see cref="StyledFontBase" /> represents <see cref="Font.Bold" />; <c>false</c> otherwise.
        /// </returns>
        public bool Bold
        {
            get { return bold; }
            set { bold = value; }
        }

        /// <summary>
        /// Gets or sets whether this <see cref="StyledFontBase" /> represents <see cref="Font.Italic" /> or not.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this <see cref="StyledFontBase" /> represents <see cref="Font.Italic" />; <c>false</c> otherwise.
        /// </returns>
        public bool Italic
        {
            get { return italic; }
            set { italic = value; }
        }

        #endregion

	}
}
