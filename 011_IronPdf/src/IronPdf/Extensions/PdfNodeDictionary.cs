/*
 * Builds a keyed set of entries on the mumecj base: each constructor writes one fixed entry under
 * mumedg.jmemmm, and each write-only property passes its key and wrapped value to tbnhce.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfNodeDictionary : mumecj
    {
        public PdfNodeDictionary(PdfNodeDictionary parent)
        {
            tbnhce(mumedg.jmemmm, mumedg.jmemkq);
            // With a null parent, no mumedg.jmemps entry is written.
            if (parent != null)
            {
                Parent = parent;
            }
        }

        public PdfNodeDictionary(bool useAlternateType)
        {
            // The flag picks mumedg.jmelyi or mumedg.jmemkq as the value stored under
            // mumedg.jmemmm.
            if (useAlternateType)
            {
                tbnhce(mumedg.jmemmm, mumedg.jmelyi);
            }
            else
            {
                tbnhce(mumedg.jmemmm, mumedg.jmemkq);
            }
        }

        public PdfNodeDictionary Parent
        {
            set { tbnhce(mumedg.jmemps, value); }
        }

        public string Label
        {
            set { tbnhce(mumedg.jmemit, new mumeer(value, (string)null)); }
        }

        public int Number
        {
            // Number and NumberText both write under mumedg.jmelvw, as mumedj and mumeer
            // respectively.
            set { tbnhce(mumedg.jmelvw, new mumedj(value)); }
        }

        public string NumberText
        {
            set { tbnhce(mumedg.jmelvw, new mumeer(value, mumfwt.eyypbu("", 59510))); }
        }

        public int Value
        {
            // Value and ValueText likewise share the key mumedg.jmemkq.
            set { tbnhce(mumedg.jmemkq, new mumedj(value)); }
        }

        public string ValueText
        {
            set { tbnhce(mumedg.jmemkq, new mumeer(value, (string)null)); }
        }

    }

}
