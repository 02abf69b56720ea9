/*
 * Adapts an internal digest object to the .NET HashAlgorithm pipeline. Initialize resets it,
 * HashCore feeds each block into it, and HashFinal writes its result into a new buffer.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class ManagedDigest : HashAlgorithm
    {
        private fvdvcv digest;

        public ManagedDigest()
        {
            digest = new fvdvcv();
        }

        public override void Initialize()
        {
            digest.udddsq();
        }

        protected override void HashCore(byte[] array, int offset, int count)
        {
            digest.tsgqws(array, offset, count);
        }

        protected override byte[] HashFinal()
        {
            // The result buffer's length and the write offset both come from lookup calls rather
            // than literals.
            byte[] array = new byte[fvedlp.igfdbs(55)];
            digest.udddsp(array, fvedlp.igfdbs(0));
            return array;
        }
    }
}
