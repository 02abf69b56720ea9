/*
 * Abstract base that must be given a document; its Keys class adds nothing to the inherited key
 * set.
 */
namespace IronPdf.Extensions
{
    internal abstract class PdfStreamObject : mumevo
    {
        protected PdfStreamObject(mumevp document) : base(document)
        {
        }

        public class Keys : mumevo.vjgohu.oykair
        {
        }
    }
}
