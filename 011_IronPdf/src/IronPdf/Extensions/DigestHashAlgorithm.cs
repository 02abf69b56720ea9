/*
 * Adapts dquqap to the HashAlgorithm base class. Initialize calls yeptlv, HashCore feeds each
 * block to xcyrcl, and HashFinal has yeptlu write into a new array of dquyjj.rdaihh(55) bytes at
 * offset dquyjj.rdaihh(0).
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class DigestHashAlgorithm : HashAlgorithm
    {
        private dquqap digest;
        public DigestHashAlgorithm()
        {
            digest = new dquqap();
        }

        public override void Initialize()
        {
            digest.yeptlv();
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            digest.xcyrcl(array, ibStart, cbSize);
        }

        protected override byte[] HashFinal()
        {
            var result = new byte[dquyjj.rdaihh(55)];
            digest.yeptlu(result, dquyjj.rdaihh(0));
            return result;
        }

        public override string ToString()
        {
            return dquqez.aijqhi(dquyji.rdaihe(64935), dquyjj.rdaihh(413));
        }
    }
}
