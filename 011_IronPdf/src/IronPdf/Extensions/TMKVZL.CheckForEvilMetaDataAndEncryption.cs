/*
 * Checks a signature over a byte array against a public key given as a string, taking the key's
 * parameters from the decoded key bytes.
 */
namespace IronPdf.Extensions
{
    internal sealed class SignatureVerifier
    {
        public bool Verify(string publicKey, byte[] data, byte[] signature)
        {
            tmkweg codec = new tmkweg();
            byte[] keyBytes = codec.nrmpdx(publicKey);
            // Because the parameters come from the key bytes and not from a stored field, this
            // check needs no earlier setup.
            tmkvzc parameters = tmkvzd.gwiuqv(keyBytes);
            tmkwjj key = new tmkwjj(parameters.whogkr.spafyb(keyBytes), parameters.whogks);

            tmkwiv signer = new tmkwiv();
            signer.xowlhs(false, key);
            tmkwjx digest = new tmkwjx();
            digest.yrecir(data, 0, data.Length);
            byte[] hash = new byte[tmless.cilcdv(46)];
            digest.yrecis(hash, 0);
            return signer.xowlhu(hash, new tmkwfs(codec.nrmpdx(parameters.whogkt)), new tmkwfs(signature));
        }
    }
}
