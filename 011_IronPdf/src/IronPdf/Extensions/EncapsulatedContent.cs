/*
 * Holds the byte array given at construction and hands it out from whdlof through lvmqnc.aubn.
 */
namespace IronPdf.Extensions
{
    class EncapsulatedContent : lvmrxq
    {
        private readonly byte[] content;
        internal EncapsulatedContent(byte[] content)
        {
            this.content = content;
        }

        public byte[] whdlof() => lvmqnc.aubn(content);

    }
}
