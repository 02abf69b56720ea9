/*
 * Gathers the information elements that lmbtgs adds, in insertion order, in an untyped ArrayList
 * that accepts duplicates and null.
 */
namespace IronPdf.Extensions
{
    // Collection of information element objects
    internal class lmbtgw : lmbtdz
    {
        public lmbtgw(lmbtgr owner) : base(owner) => elements = new System.Collections.ArrayList();

        public void Add(lmbtgv infoElement)
        {
            elements.Add(infoElement);
        }

        private static readonly byte[] firstLabel = lmbtbg.avcx(lmbyha.ykscjw(281638));
        private static readonly byte[] secondLabel = lmbtbg.avcx(lmbyha.ykscjw(281632));

        private readonly System.Collections.ArrayList elements;
    }
}
