/*
 * Gets a wrapper for the named algorithm from oqleid using the key's vnftic value, then forwards
 * identifier and wrapping to it.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqleic : oqldvy
    {
        private string algorithm;
        private oqldvy wrapper;

        public oqleic(string algorithm, oqldgu key)
        {
            this.algorithm = algorithm;
            // An unrecognised algorithm name makes oqleid throw ArgumentException, so construction
            // fails.
            wrapper = oqleid.wduqdf(algorithm, key.vnftic());
        }

        public object xnjnst
        {
            get => wrapper.xnjnst;
        }

        public oqldvj jquevl(byte[] keyData) => wrapper.jquevl(keyData);
    }
}
