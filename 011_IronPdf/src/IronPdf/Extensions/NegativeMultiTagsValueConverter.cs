/*
 * Converts a tag by calling its Remove with the converter given at construction, where
 * MultiTagsValueConverter calls Concat instead.
 */
namespace IronPdf.Extensions
{
    internal class NegativeMultiTagsValueConverter : TagsValueConverter
    {
        protected readonly TagsConverter Converter;

        public NegativeMultiTagsValueConverter(TagsConverter converter)
        {
            Converter = converter;
        }

        public virtual Tag Convert(Tag currentValue)
        {
            return currentValue.Remove(Converter);
        }
    }
}
