/*
 * Carries three independent, settable text values returned by the Word loading methods.
 */
namespace Iron.Pdf.Extensions
{
    class DocumentConversionResult
    {
        public string PrimaryText { get; set; }
        public string SecondaryText { get; set; }
        public string TertiaryText { get; set; }
    }
}
