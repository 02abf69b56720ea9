/*
 * Holds one digest identifier and, on each uucbyp call, creates a new pwwcgf from that identifier
 * plus the caller's flag and parameters.
 */
namespace IronPdf.Extensions
{
    internal class pwwcgg : pwwcge
    {
        private readonly pwwcxv digestIdentifier;

        internal pwwcgg(pwwcxv digestIdentifier)
        {
            this.digestIdentifier = digestIdentifier;
        }

        object pwwcge.uucbyp(bool forSigning, pwwbto parameters)
        {
            return (object)new pwwcgf(forSigning, parameters, this.digestIdentifier);
        }
    }
}
