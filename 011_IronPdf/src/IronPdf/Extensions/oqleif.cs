/*
 * Wraps or unwraps key bytes with an oqlenu engine over oqlemz for the given digest algorithm, and
 * reports matching algorithm details built from that digest.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqleif : oqldvy, oqldvx
    {
        private readonly oqlfbp algorithmDetails;

        private readonly oqldvf engine;

        public oqleif(bool forWrapping, oqldvo parameters, oqlezv digestAlgorithm)
        {
            oqlfbp digest = new oqlfbp(digestAlgorithm, oqlezt.ynhgrw);

            // The same digest identifier appears twice: on its own and inside the oqlfgf.utiflk
            // identifier.
            algorithmDetails = new oqlfbp(
                oqlfgf.utiflj,
                new oqlfgi(
                        digest,
                        new oqlfbp(oqlfgf.utiflk, digest),
                        oqlfgi.ynhhfy));

            engine = new oqlenu(new oqlemz(), oqldml.aynpsb(digestAlgorithm));

            // The engine is set up once, for the direction forWrapping gives, and both jquevl and
            // ofovpe reuse it.
            engine.xpxfpk(forWrapping, parameters);
        }

        public object xnjnst
        {
            get => algorithmDetails;
        }

        public oqldvj ofovpe(byte[] input, int inOff, int length) => new oqldwp(engine.xpxfpn(input, inOff, length));

        public oqldvj jquevl(byte[] keyData) => new oqldwp(engine.xpxfpn(keyData, 0, keyData.Length));
    }
}
