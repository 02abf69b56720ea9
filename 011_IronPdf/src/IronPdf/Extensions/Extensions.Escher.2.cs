/*
 * Pairs a text with an optional tmldok position and renders them as one string.
 */
namespace IronPdf.Extensions
{
    internal struct tmldol
    {
        public readonly string eaotww;

        public readonly tmldok eaotwx;

        public tmldol(string text, tmldok position)
        {
            eaotww = text;
            eaotwx = position;
        }

        public override string ToString()
        {
            // A null position makes the conditional yield null, which concatenation treats as
            // empty, so only the text is returned.
            return eaotww + ((eaotwx != null) ? (tmlesr.cilcds(672020) + eaotwx) : null);
        }
    }
}
