/*
 * Collects lvmtbe entries in an untyped ArrayList, appended in call order by Add, and holds two
 * byte arrays built once from lvmxri strings through lvmsvp.bkwyji.
 */
namespace IronPdf.Extensions
{
    internal class lvmtbf : lvmsyi
    {
        private readonly System.Collections.ArrayList elements;
        public lvmtbf(lvmtba document) : base(document) => elements = new System.Collections.ArrayList();
        public void Add(lvmtbe infoElement) => elements.Add(infoElement);
        private static readonly byte[] openingBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311730));
        private static readonly byte[] closingBytes = lvmsvp.bkwyji(lvmxri.dykfqh(311688));
    }
}
