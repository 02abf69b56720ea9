using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Adds the tags held by Converter to a tag value; NegativeMultiTagsValueConverter undoes this
    /// with Remove.
    /// </summary>
    internal class MultiTagsValueConverter : TagsValueConverter
    {
        protected readonly TagsConverter Converter;

        public MultiTagsValueConverter(TagsConverter converter)
        {
            Converter = converter;
        }

        /// <summary>
        ///     Converts the specified current value.
        /// </summary>
        /// <param name="currentValue">The current value.</param>
        /// <returns>Concatenated object.</returns>
        public virtual Tag Convert(Tag currentValue)
        {
            // Throws NullReferenceException when currentValue is null, since Concat is called on
            // it.
            return currentValue.Concat(Converter);
        }
    }
}
