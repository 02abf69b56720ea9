/*
 * Holds a content part plus an optional and a required element, and converts between that form and
 * an ordered sequence. One constructor takes the three parts directly; the other reads them back
 * from a sequence, and yycwsq writes them out in the same order with the same numbers.
 */
namespace IronPdf.Extensions
{
    internal sealed class fvdxhl : fvdxee
    {
        public fvdxhk tlitkt => content;
        private fvdxhk content;
        public fvdxek tlitku => optionalElement;
        private fvdxek optionalElement;
        public fvdxek tlitkv => requiredElement;
        private fvdxek requiredElement;
        public fvdxhl(fvdxhk contentPart, fvdxek optionalPart, fvdxek requiredPart)
        {
            content = contentPart;
            optionalElement = optionalPart;
            requiredElement = requiredPart;
        }
        /// <summary>
        /// The first item is always taken as the content. Each later item is matched on wvivmh: 0
        /// fills the optional element, fvedlp.igfdbs(2) fills the required one, and any other value
        /// is skipped. A repeated match overwrites the earlier one, and an unmatched slot stays
        /// null.
        /// </summary>
        public fvdxhl(fvdxen sequence)
        {
            System.Collections.IEnumerator enumerator = sequence.GetEnumerator();
            enumerator.MoveNext();
            content = new fvdxhk((fvdxen)enumerator.Current);
            while (enumerator.MoveNext())
            {
                fvdxgq element = (fvdxgq)enumerator.Current;
                if (element.wvivmh == 0)
                {
                    optionalElement = (fvdxek)(object)element.scshrb();
                }
                else if (element.wvivmh == fvedlp.igfdbs(2))
                {
                    requiredElement = (fvdxek)(object)element.scshrb();
                }
            }

        }

        /// <summary>
        /// The content goes first. The optional element is added with fvedlp.igfdbs(0) only when it
        /// is set. The required element is always added with fvedlp.igfdbs(2), even when it is
        /// null.
        /// </summary>
        public override fvdxej yycwsq()
        {
            fvdxef vector = new fvdxef(content);
            fvdxek optional = this.optionalElement;
            if (optional != null)
            {
                vector.cpaspi(new fvdxgq(fvedlp.igfdbs(0), optionalElement));
            }
            vector.cpaspi(new fvdxgq(fvedlp.igfdbs(2), requiredElement));
            return new fvdxgi(vector);

        }

    }
}
