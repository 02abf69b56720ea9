namespace IronPdf.Extensions
{
    /// <summary>
    /// A font request holding the requested style and, optionally, a style
    /// that takes its place.
    /// </summary>
    internal sealed class FontRequest
    {
        public jbzaem Style;
        public bool HasOverrideStyle;
        public jbzaez OverrideStyle;

        public FontRequest(jbzaem style)
        {
            this.Style = style;
        }

        public FontRequest(jbzaem style, jbzaez overrideStyle)
        {
            this.Style = style;
            this.HasOverrideStyle = true;
            this.OverrideStyle = overrideStyle;
        }

        /// <summary>
        /// Returns <c>true</c> if the requested style includes bold.
        /// </summary>
        public bool IsBold => ((int)Style & jbzaiw.upnwfu(1)) == jbzaiw.upnwfu(1);

        /// <summary>
        /// Returns <c>true</c> if the requested style includes bold and italic.
        /// </summary>
        public bool IsBoldItalic => ((int)Style & jbzaiw.upnwfu(6)) == jbzaiw.upnwfu(6);

        /// <summary>
        /// Returns <c>true</c> if the requested style includes italic.
        /// </summary>
        public bool IsItalic => ((int)Style & jbzaiw.upnwfu(5)) == jbzaiw.upnwfu(5);

        /// <summary>
        /// Returns <c>true</c> if the override style includes bold.
        /// </summary>
        public bool IsOverrideBold => ((int)OverrideStyle & jbzaiw.upnwfu(1)) == jbzaiw.upnwfu(1);

        /// <summary>
        /// Returns <c>true</c> if the override style includes italic.
        /// </summary>
        public bool IsOverrideItalic => ((int)OverrideStyle & jbzaiw.upnwfu(5)) == jbzaiw.upnwfu(5);
    }
}
