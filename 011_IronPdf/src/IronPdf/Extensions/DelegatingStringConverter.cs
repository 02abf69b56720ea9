namespace IronPdf.Extensions
{
    /// <summary>
    /// Converter that hands every conversion to a default converter.
    /// </summary>
    internal sealed class DelegatingStringConverter : StringConverterBase
    {
        /// <summary>
        /// Each instance owns its own default converter, created once with the object and never
        /// replaced.
        /// </summary>
        private DefaultStringConverter innerConverter = new DefaultStringConverter();

        /// <summary>
        /// Converts the given text with the default converter.
        /// </summary>
        public override string Convert(string text)
        {
            return innerConverter.Convert(text);
        }

        /// <summary>
        /// Converts a range of characters with the default converter.
        /// </summary>
        public override string Convert(char[] buffer, int offset, int count)
        {
            return innerConverter.Convert(buffer, offset, count);
        }

        /// <summary>
        /// Converts the given text in the preferred form with the default converter.
        /// </summary>
        public override string TryConvert(string text)
        {
            return innerConverter.TryConvert(text);
        }

        /// <summary>
        /// Converts a range of characters in the preferred form with the default converter.
        /// </summary>
        public override string TryConvert(char[] buffer, int offset, int count)
        {
            return innerConverter.TryConvert(buffer, offset, count);
        }

        /// <summary>
        /// Returns the preferred conversion, or the standard conversion when the preferred one gives no result.
        /// </summary>
        internal string ConvertWithFallback(string text)
        {
            // TryConvert is the virtual override, so a subclass replacing it changes which result
            // is preferred here; with this class it reaches the default converter.
            string result = TryConvert(text);
            // Only null counts as no result; an empty string from the preferred form is returned
            // as is and the standard form is not tried.
            if (result != null)
            {
                return result;
            }

            return Convert(text);
        }
    }
}
