/*
 * Checks a signature over a byte array using material loaded by resource name, and returns the
 * verifier's result. Verify runs its helpers in a fixed order: it loads and parses the named
 * resource, builds parameters from it, initializes the verifier, hashes the data and then
 * verifies. ResolveConstant stands apart as a stateless lookup from one integer to a fixed
 * integer.
 */
namespace IronPdf.Extensions
{
    internal sealed class SignatureVerifier
    {
        public bool Verify(string resourceName, byte[] data, byte[] signature)
        {
            ywnedn resources = new ywnedn();
            byte[] keyData = resources.xciuih(resourceName);
            ywndxz keyInfo = ywndya.higdpq(keyData);
            ywneil keyParameters = new ywneil(keyInfo.tuqvbo.tetpja(keyData), keyInfo.tuqvbp);
            ywnehx verifier = new ywnehx();
            // The verifier must be initialized with keyParameters before siqeyd is called at the
            // end, and its first argument is a flag computed from ywnjqh.llstbb(0).
            verifier.siqeyb(ywnjqh.llstbb(0) != 0, keyParameters);
            ywneiz digest = new ywneiz();
            // The whole of data goes into the digest, from offset ywnjqh.llstbb(0) for data.Length
            // bytes, so a null data array fails here.
            digest.rmismp(data, ywnjqh.llstbb(0), data.Length);
            byte[] hash = new byte[ywnjqh.llstbb(49)];
            digest.yujqlr(hash, ywnjqh.llstbb(0));
            // A second resource, named by keyInfo.tuqvbq, is loaded and wrapped together with the
            // signature, and the hash written into the buffer above is what gets checked.
            return verifier.siqeyd(hash, new ywneeu(resources.xciuih(keyInfo.tuqvbq)), new ywneeu(signature));
        }

        internal static int ResolveConstant(int value)
        {
            int a = value;
            // The input is shifted by a constant that the unchecked expression folds to, and each
            // case returns a fixed value; any offset without a case falls through to default.
            switch (a - unchecked(-(-(937817154 ^ 700280127) ^ 509123061)))
            {
                case 2:
                    return ~(287058601 ^ 287056966) >> 4;

                case 1:
                    return unchecked(-(500983234 - 500982999));

                case 0:
                    return unchecked(-48297423 - -673596408 + -625299221);

                case 15:
                    return unchecked(-1833238 + -247306137 - -337746092 + -88606949);

                case 13:
                    return unchecked(-(13527874 - 287834110 + 556251794) - -281945332);

                case 7:
                    return -7392 >> 5;

                case 8:
                    return unchecked(-327950864 - -210557100 + -63050371) ^ 180443915;

                case 20:
                    return unchecked(-(-(603671357 + -603671594)));

                case 24:
                    return ~unchecked(~-317684107 + -317684058);

                case 18:
                    return ~~-53;

                case 21:
                    return unchecked(460509642 + -666024325 + 650399657 - 444885022);

                case 11:
                    return unchecked(-(-208950838 ^ -208950800));

                case 23:
                    return unchecked(-(-122748372 ^ -495934768) + 450862476) >> 4;

                case 16:
                    return unchecked(-(-(694593185) - -191677987)) ^ -502915146;

                default:
                    return unchecked(557419975 + -246194902 + -311225074);
            }
        }
    }
}
