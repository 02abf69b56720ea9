/*
 * Holds four-character OpenType table tag strings used as keys when looking up font tables.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// https://docs.microsoft.com/en-us/typography/opentype/spec/
    /// </summary>
    internal static class OpenTypeTags
    {
        public const string GSUB = "GSUB";
    }
}
