namespace IronPdf.Extensions
{
    /// <summary>
    /// Class to build a hash based on the content of input text.
    /// </summary>
    /// <remarks>
    /// SEE: https://stackoverflow.com/questions/21636198/how-to-generate-hash-based-on-input-file-content-and-not-file-metadata
    /// </remarks>
    internal sealed class ContentHash : System.Security.Cryptography.HashAlgorithm
    {
        /// <summary>
        /// All hashing state lives in this digest, so the base class hashes through these overrides
        /// rather than through a built-in algorithm.
        /// </summary>
        private fvdvcx digest;
        /// <summary>
        /// Constructor
        /// </summary>
        public ContentHash()
        {
            digest = new fvdvcx();
        }
        /// <inheritdoc />
        public override void Initialize()
        {
            // The base HashAlgorithm calls Initialize between computations, so this reset is what
            // lets one instance compute more than one hash.
            digest.udddsq();
        }
        /// <inheritdoc />
        protected override void HashCore(byte[] array, int offset, int count)
        {
            digest.tsgqws(array, offset, count);
        }
        /// <inheritdoc />
        protected override byte[] HashFinal()
        {
            // A new array is returned on every call, so a caller keeping one result never shares
            // it with a later computation.
            byte[] result = new byte[fvedlp.igfdbs(36)];
            digest.udddsp(result, fvedlp.igfdbs(0));
            return result;
        }
        /// <inheritdoc />
        public override string ToString()
        {
            return fvdvhf.lgbvvv(fvedlo.igfdbp(39537), fvedlp.igfdbs(479));
        }
    }
}
