/*
 * Bundles two points, two offsets and two kbljji values with an XMatrix, and offers overloads that
 * change that matrix by forwarding to its methods. The constructor fills every field except the
 * matrix, which stays a default XMatrix until a peccqg or peccqh call or the Transform setter
 * changes it. Each overload with a kbljil argument passes it on unchanged.
 */
using PdfSharp.Drawing;

namespace IronPdf.Extensions
{
    internal sealed class kbljkj : kbljjt
    {
        internal kbljji qoaewe;
        internal kbljji qoaewf;

        internal double qoaewm;
        internal double qoaewn;

        internal XMatrix qoaewh;
        internal XPoint qoaewi;
        internal XPoint qoaewj;

        /// <summary>
        /// The second offset is assigned before the first, but the order has no effect because no
        /// field depends on another.
        /// </summary>
        public kbljkj(XPoint firstPoint, XPoint secondPoint, double firstOffset, double secondOffset, kbljji firstInfo, kbljji secondInfo)
        {
            qoaewi = firstPoint;
            qoaewj = secondPoint;
            qoaewn = secondOffset;
            qoaewm = firstOffset;
            qoaewe = firstInfo;
            qoaewf = secondInfo;
        }

        /// <summary>
        /// Set transformation
        /// </summary>
        /// <param name="matrix"></param>
        public void peccqg(XMatrix matrix)
        {
            qoaewh.vwifhb(matrix);
        }

        /// <summary>
        /// Set transformation
        /// </summary>
        /// <param name="matrix"></param>
        /// <param name="order"></param>
        public void peccqg(XMatrix matrix, kbljil order)
        {
            qoaewh.vwifgy(matrix, order);
        }

        /// <summary>
        /// Reset transformation
        /// </summary>
        public void peccqg()
        {
            // Assigning a new XMatrix discards every earlier forwarding call and returns the
            // matrix to its state right after construction.
            qoaewh = new XMatrix();
        }

        public void peccqg(double value)
        {
            qoaewh.vwifha(value);
        }

        public void peccqg(double value, kbljil order)
        {
            qoaewh.vwifgy(value, order);
        }

        public void peccqg(double x, double y)
        {
            qoaewh.zko(x, y);
        }

        public void peccqg(double x, double y, kbljil order)
        {
            qoaewh.vwifgy(x, y, order);
        }

        public void peccqh(double x, double y)
        {
            qoaewh.vwifhj(x, y);
        }

        public void peccqh(double x, double y, kbljil order)
        {
            qoaewh.vwifha(x, y, order);
        }

        /// <summary>
        /// duqfdu reads and writes the first offset given to the constructor, and duqfdv below does
        /// the same for the second.
        /// </summary>
        public double duqfdu
        {
            get { return qoaewm; }
            set { qoaewm = value; }
        }

        public double duqfdv
        {
            get { return qoaewn; }
            set { qoaewn = value; }
        }

        /// <summary>
        /// Get/Set transformation
        /// </summary>
        public XMatrix Transform
        {
            get { return qoaewh; }
            set { qoaewh = value; }
        }
    }
}
