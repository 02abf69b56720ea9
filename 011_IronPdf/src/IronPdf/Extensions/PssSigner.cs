/*
 * Holds one signer that the constructor creates and initialises for a given digest identifier and
 * direction. It also keeps a fixed nested algorithm description. Both byte methods pass their
 * input to that one signer and wrap the result.
 */
namespace IronPdf.Extensions
{
    internal class PssSigner: dttial, dttiak
    {
        private readonly dttjfx algorithmDetails;
        private readonly dtthzs signer;

        public PssSigner(bool forSigning, dttiab parameters, dttjed digestOid)
        {
            // Built once and used twice in the nested description below, so both inner entries
            // carry the same digest identifier.
            dttjfx digestAlgorithm = new dttjfx(digestOid, (dttjce)dttjeb.kdkjwh);
            signer = new dttish(
                (dtthzs)new dttirm(),
                dtthqy.xpbjky(digestOid));
            // The signer is initialised here, so xsrtmx and frwxuc can call it without further
            // setup.
            signer.wxelxy(forSigning, parameters);
            algorithmDetails = new dttjfx(
                dttjkn.jjlium,
                (dttjce)new dttjkq(
                    digestAlgorithm,
                    new dttjfx(
                        dttjkn.jjliun,
                        (dttjce)digestAlgorithm),
                    dttjkq.kdkkkj));
        }

        public object vqxxwp
        {
            get { return algorithmDetails; }
        }

        public dtthzw xsrtmx(byte[] data, int offset, int length)
        {
            return new dttibc(signer.wxelyb(data, offset, length));
        }

        public dtthzw frwxuc(byte[] data)
        {
            return new dttibc(signer.wxelyb(data, 0, data.Length));
        }
    }
}
