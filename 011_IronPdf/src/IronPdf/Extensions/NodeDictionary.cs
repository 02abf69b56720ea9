/*
 * Builds a keyed entry set on top of rtlzqj. Each constructor first stores one of two values under
 * rtlzrg.fnunoh. Every property is write-only and passes a fixed key plus a wrapped value to
 * tvbgvf, so nothing is read back here.
 */
namespace IronPdf.Extensions
{
    internal class NodeDictionary : rtlzqj
    {
        public NodeDictionary(NodeDictionary parent)
        {
            tvbgvf(rtlzrg.fnunoh, (rtlzrl)rtlzrg.fnunml);
            // A null parent writes no rtlzrg.fnunrn entry, and the bool constructor never writes
            // one.
            if (parent != null)
            {
                ParentNode = parent;
            }
        }

        public NodeDictionary(bool useAlternateType)
        {
            if (useAlternateType)
            {
                tvbgvf(rtlzrg.fnunoh, (rtlzrl)rtlzrg.fnunad);
            }
            else
            {
                tvbgvf(rtlzrg.fnunoh, (rtlzrl)rtlzrg.fnunml);
            }
        }

        public NodeDictionary ParentNode
        {
            set
            {
                tvbgvf(rtlzrg.fnunrn, (rtlzrl)value);
            }
        }
        public string TextEntry
        {
            set
            {
                // The text is wrapped in rtlzsr with a null second argument, while
                // NumericTextEntry passes a computed string there.
                tvbgvf(rtlzrg.fnunko, (rtlzrl)new rtlzsr(value, (string)null));
            }
        }
        public int NumericEntry
        {
            set
            {
                tvbgvf(rtlzrg.fnumxr, (rtlzrl)new rtlzrj(value));
            }
        }
        /// <summary>
        /// This uses the same key, rtlzrg.fnumxr, as NumericEntry, so the two set one entry.
        /// </summary>
        public string NumericTextEntry
        {
            set
            {
                tvbgvf(rtlzrg.fnumxr, (rtlzrl)new rtlzsr(value, rtmakz.ynaqsc("", 61219)));
            }
        }
        public int SecondaryNumericEntry
        {
            set
            {
                // This uses the same key, rtlzrg.fnunml, as SecondaryTextEntry.
                tvbgvf(rtlzrg.fnunml, (rtlzrl)new rtlzrj(value));
            }
        }
        public string SecondaryTextEntry
        {
            set
            {
                tvbgvf(rtlzrg.fnunml, (rtlzrl)new rtlzsr(value, (string)null));
            }
        }
    }
}
