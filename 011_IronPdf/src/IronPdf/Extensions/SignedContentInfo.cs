/*
 * Parses a signed-data structure from bytes, a stream, or an lvmsqm, and keeps its parts. These
 * are the digest algorithm, a signer info computed by lvmrwu.qdcieo with a digest calculator, the
 * signed and unsigned attributes, and the content bytes. The attribute getters return null when
 * the stored field is null and otherwise wrap it in a new lvmsqd.
 */
namespace IronPdf.Extensions
{
    class SignedContentInfo
    {
        internal lvmryh signerInfo;
        internal lvmsqm contentInfo;
        private lvmsgp digestAlgorithm;
        private lvmsdh signedAttributes;
        private lvmsdh unsignedAttributes;
        private byte[] contentBytes;

        /// <summary>
        /// The byte and stream forms both parse through lvmrxl.vxvwcn before the lvmsqm constructor
        /// runs.
        /// </summary>
        public SignedContentInfo(byte[] data)
            : this(lvmrxl.vxvwcn(data))
        {
        }

        public SignedContentInfo(System.IO.Stream stream)
            : this(lvmrxl.vxvwcn(stream))
        {
        }

        public SignedContentInfo(lvmsqm info)
        {
            this.contentInfo = info;
            // info.skepvx is read once through woqatd, and every field set below comes from that
            // signedData.
            lvmsqe signedData = lvmsqe.woqatd(info.skepvx);
            this.digestAlgorithm = signedData.xmqclz;
            lvmrxa content = new lvmrwx(lvmsdc.bglfxw(signedData.xmqclz.skepvx).lbwdjb());
            lvmrxb calculator = new lvmrwu.bwtppd(this.digestAlgorithm, content);
            lvmsdh signerSet = signedData.xmqclz;
            this.signerInfo = lvmrwu.qdcieo(signerSet, calculator);
            this.signedAttributes = signedData.xmqcma;
            this.unsignedAttributes = signedData.xmqcmb;
            this.contentBytes = signedData.xmqclz.lbwdjb();
        }

        /// <summary>
        /// Returns contentBytes through lvmqnc.aubn, as EncapsulatedContent does.
        /// </summary>
        public byte[] GetContentBytes() => lvmqnc.aubn(contentBytes);

        public lvmsgp DigestAlgorithm => digestAlgorithm;

        public string DigestAlgorithmOid => digestAlgorithm.uyjfjc.ootade;

        public lvmryh GetSignerInfo() => signerInfo;

        public lvmsqm ContentInfo => contentInfo;

        public lvmsqd GetSignedAttributes() => signedAttributes == null ? null : new lvmsqd(signedAttributes);

        public lvmsqd GetUnsignedAttributes() => unsignedAttributes == null ? null : new lvmsqd(unsignedAttributes);

        /// <summary>
        /// Encodes the contentInfo passed to the constructor, not the fields extracted from it.
        /// </summary>
        public byte[] GetEncoded() => contentInfo.jalxlp();
    }
}
