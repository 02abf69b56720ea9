/*
 * Records a node's entries through the base class's uhpmpq call, pairing each tmkzwz key with a
 * value; every property is write-only, so nodes here are configured but never read back.
 */
namespace IronPdf.Extensions
{
    internal sealed class PdfTreeNode : tmkzwc
    {
        public PdfTreeNode(PdfTreeNode parent)
        {
            // The ygstgo entry is written first, and a null parent leaves no ygstju entry at all.
            uhpmpq(tmkzwz.ygstgo, tmkzwz.ygstes);

            if (parent != null)
                Parent = parent;
        }

        public PdfTreeNode(bool isAlternateKind)
        {
            if (isAlternateKind)
                uhpmpq(tmkzwz.ygstgo, tmkzwz.ygsssk);
            else
                uhpmpq(tmkzwz.ygstgo, tmkzwz.ygstes);
        }

        #region Properties

        public PdfTreeNode Parent
        {
            set => uhpmpq(tmkzwz.ygstju, value);
        }

        public string Label
        {
            set => uhpmpq(tmkzwz.ygstcv, new tmkzyk(value, null));
        }

        /// <summary>
        /// Count and CountText write the same ygsspy key, one as a number and one as text; Value
        /// and ValueText share ygstes the same way.
        /// </summary>
        public int Count
        {
            set => uhpmpq(tmkzwz.ygsspy, new tmkzxc(value));
        }

        public string CountText
        {
            set => uhpmpq(tmkzwz.ygsspy, new tmkzyk(value, tmlesr.cilcds(527899)));
        }

        public int Value
        {
            set => uhpmpq(tmkzwz.ygstes, new tmkzxc(value));
        }

        public string ValueText
        {
            set => uhpmpq(tmkzwz.ygstes, new tmkzyk(value, null));
        }

        #endregion
    }
}
