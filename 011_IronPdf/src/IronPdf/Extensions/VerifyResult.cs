/*
 * Checks data against a signer, either as a whole array or as a slice copied out of a larger one.
 */
namespace IronPdf.Extensions
{
    internal class VerifyResult : Verifier
    {
        private readonly DataSigner _signer;

        public VerifyResult(DataSigner signer)
        {
            _signer = signer;
        }

        public bool IsVerified(byte[] data)
        {
            return _signer.VerifySignature(data);
        }

        public bool IsVerified(byte[] source, int offset, int length)
        {
            // The range bounds are offset and offset + length: offset 4 with length 10 gives 4 and
            // 14.
            byte[] data = Arrays.CopyOfRange(source, offset, offset + length);
            return IsVerified(data);
        }
    }
}
