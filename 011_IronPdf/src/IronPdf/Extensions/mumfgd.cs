using System.Drawing;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Font family of a PDF font.
    /// </summary>

    sealed class mumfgd
    {

        internal mumffi fontFamily;

        mumfgd(mumffi fontFamily)
        {
            this.fontFamily = fontFamily;
        }

		internal mumfgd(string name, bool substituted)
        {
            fontFamily = mumffi.ssrggh(name, substituted);
        }

		/// <summary>
		/// Initializes a new instance of the font family.
		/// </summary>

		/// <param name="name">The name of the font family to be used.</param>

		public mumfgd(string name)
        {
            fontFamily = mumffi.ssrggh(name, true);
        }

		internal static mumfgd Create(string str, bool bIsSubstituted)
        {
            return new mumfgd(str, bIsSubstituted);
        }

		internal static mumfgd GetOrCreate(string str)
        {
            mumffi font = mumffh.jdxhft(str);
            if (font == null)
            {
                font = mumffi.ssrggh(str, false);
                font = mumffh.jdxhfs(font);
            }

            return new mumfgd(font);
        }

		/// <summary>
		/// Gets the height, in font design units, of the ascent of this font family.
		/// </summary>

		/// <param name="style">The style to measure.</param>

		/// <returns>The height of the ascent of this font family.</returns>

		public int GetAscent(mumfes style)
        {
            return ((mumfda)mumfck.itpqgw(Name, style)).gssdix;
        }

		/// <summary>
		/// Gets the height, in font design units, of the descent of this font family.
		/// </summary>

		/// <param name="style">The style to measure.</param>

		/// <returns>The height of the descent of this font family.</returns>

		public int GetDescent(mumfes style)
        {
            return ((mumfda)mumfck.itpqgw(Name, style)).gssdiz;
        }

		/// <summary>
		/// Gets the height, in font design units, of the em square for this font family.
		/// </summary>

		/// <param name="style">The style to measure.</param>

		/// <returns>The height of the em square of this font family in font units.</returns>

		public int GetEmHeight(mumfes style)
        {
            return ((mumfda)mumfck.itpqgw(Name, style)).gssdjn;
        }

        [System.Obsolete("Use platform API directly.")]
        public static mumfgd[] GetFamilies(mumfgl graphics)
        {
            throw new System.InvalidOperationException(mumfwt.eyypbu("", 61699));
        }

		/// <summary>
		/// Returns the line spacing, in font design units, of this font family.
		/// </summary>

		/// <param name="style">The style to measure.</param>

		/// <returns>The distance between two consecutive lines of text.</returns>

		public int GetLineSpacing(mumfes style)
        {
            return ((mumfda)mumfck.itpqgw(Name, style)).gssdjh;
        }

		public bool IsStyleAvailable(mumfes style)
        {
            throw new System.InvalidOperationException(mumfwt.eyypbu("", 59140));
        }

		[System.Obsolete("Use platform API directly.")]
        public static mumfgd[] Families
        {
            get
            {
                throw new System.InvalidOperationException(mumfwt.eyypbu("", 57749));
            }
        }

		/// <summary>
		/// Gets the name of this font family.
		/// </summary>

		public string Name
        {
            get { return this.fontFamily.Name; }
        }

		/// <summary>
		/// Returns the font family of the specified GDI font.
		/// </summary>

		/// <param name="f">System.Drawing.Font to obtain the font family from.</param>

		/// <returns>The font family.</returns>

		internal static mumfgd FromFont(Font f)
        {
            return new mumfgd(mumffi.ssrggi(f.FontFamily));
        }
    }
}
