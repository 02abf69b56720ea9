/*
 * Holds one text run taken from a chunk. The constructor reads an offset value and a color element
 * from keyed entries of chunk.enuxdh, builds a font from chunk.uvhkdc and keeps chunk.enuxdh as
 * content. The soft-break flag is only stored, and is read and set through the two rqpgiy
 * overloads. vjvkrw passes the inherited mwyyup on to the font.
 */
namespace IronPdf.Extensions
{
    internal sealed class ctcqpw : ctcqpr
    {
        private readonly ctcqqi colorElement;
        private readonly string content;
        private static readonly byte[] firstMarker;
        private static readonly byte[] secondMarker;
        private static readonly byte[] thirdMarker;
        private static readonly byte[] fourthMarker;
        private readonly ctcqqk font;
        private bool softBreaks;
        private readonly float scriptOffset;
        public ctcqpw(ctcqsj document, ctcqmv chunk)
            : base(document)
        {
            // With a null chunk every field keeps its default, so font stays null and a later
            // vjvkrw call dereferences it.
            if ((chunk != null))
            {
                if (chunk.enuxdh != null)
                {
                    if ((chunk.enuxdh[ctcrsw.rxbajm("", 60534)] != null))
                    {
                        scriptOffset = (((float)(chunk.enuxdh[ctcrsw.rxbajm("", 60534)])));
                    }
                }
                if ((chunk.enuxdh != null))
                {
                    if ((chunk.enuxdh[ctcrsw.rxbajm("", 58250)] != null))
                    {
                        // Only the first entry of the stored object array is wrapped, together
                        // with the inherited mwyyup.
                        colorElement = new ctcqqi(mwyyup, ((ctcqmr)((object[])chunk.enuxdh[ctcrsw.rxbajm("", 58250)])[ctcrst.rxbajm(0)]));
                    }
                }
                font = new ctcqqk(document, chunk.uvhkdc);
                content = chunk.enuxdh;
            }
        }
        public bool rqpgiy()
        {
            return softBreaks;
        }
        public override void vjvkrw(ctcqsj document)
        {
            base.vjvkrw(document);
            font.vjvkrw(mwyyup);
        }
        public void rqpgiy(bool value)
        {
            softBreaks = value;
        }
        static ctcqpw()
        {
            firstMarker = ctcqmy.ybh(ctcrsw.rxbajm("", 60080));
            secondMarker = ctcqmy.ybh(ctcrsw.rxbajm("", 60291));
            fourthMarker = ctcqmy.ybh(ctcrsw.rxbajm("", 58478));
            thirdMarker = ctcqmy.ybh(ctcrsw.rxbajm("", 63149));
        }
    }
}
