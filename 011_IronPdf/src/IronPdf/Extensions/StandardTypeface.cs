/*
 * Adds no behaviour of its own and passes everything to the Typeface constructor.
 */
namespace IronPdf.Extensions
{
    internal class StandardTypeface : Typeface
    {
        public StandardTypeface(string familyName, bool isBold, bool isItalic)
            : base(familyName, isBold, isItalic)
        {
        }
    }
}
