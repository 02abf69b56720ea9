/*
 * Holds three settable text values as a plain data carrier.
 */
namespace Iron.Pdf.Extensions
{
    internal class DocxContent
    {
        public string PrimaryText { get; set; }
        public string SecondaryText { get; set; }
        public string TertiaryText { get; set; }
    }
}
