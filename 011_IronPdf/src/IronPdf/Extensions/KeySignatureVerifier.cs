/*
 * Checks a signature against a public key string: decodes it, builds public parameters, hashes the
 * data with esyqcl into a fixed-size buffer, then verifies through esyqbj using the hash, the
 * pair's teggvl bytes and the signature.
 */
namespace IronPdf.Extensions
{
    internal sealed class KeySignatureVerifier
    {
        public bool Verify(string publicKey, byte[] data, byte[] signature)
        {
            esypwu decoder = new esypwu();
            byte[] keyBytes = decoder.spafyc(publicKey);
            esyprq keyPair = esyprr.eloona(keyBytes);
            esyqbx publicParameters = new esyqbx(keyPair.teggvj.owfasb(keyBytes), keyPair.teggvk);
            esyqbj signer = new esyqbj();
            signer.klwogp(false, publicParameters);
            esyqcl digest = new esyqcl();
            digest.tlfyox(data, 0, data.Length);
            byte[] hash = new byte[esyylg.vnctql(46)];
            digest.ucuuuc(hash, 0);
            return signer.klwogr(hash, new esypyg(decoder.spafyc(keyPair.teggvl)), new esypyg(signature));
        }
    }
}
