/*
 * Holds four page margins as floats and compares them by value. The int constructor divides each
 * side by the same nexayw.zmn(0) value and then chains to the float constructor. The float
 * constructor passes values derived from the sides to the nexaaf base and stores each side after
 * passing it through nexaaf.blqsvb. Equals and GetHashCode both read all four sides through the
 * public getters.
 */
namespace IronPdf.Extensions
{
    internal class PageMargins : nexaaf
    {
        /// <summary>
        /// Chaining to the float overload means integer input passes through the same blqsvb step
        /// as float input.
        /// </summary>
        public PageMargins(int left, int top, int right, int bottom)
            : this(left / nexayw.zmn(0),
                   top / nexayw.zmn(0),
                   right / nexayw.zmn(0),
                   bottom / nexayw.zmn(0))
        {
        }

        private readonly float bottomMargin;

        private readonly float leftMargin;

        private readonly float topMargin;

        private readonly float rightMargin;

        public PageMargins(float left, float top, float right, float bottom)
            : base(nexayw.uugero(5),
                   nexayw.zmn(15) - left - bottom,
                   nexayw.zmn(15) - top - bottom,
                   nexayw.zmn(15) - right - bottom)
        {
            // The fields keep blqsvb's result rather than the raw argument, so a getter may not
            // return exactly what was passed in.
            leftMargin = nexaaf.blqsvb(left);
            bottomMargin = nexaaf.blqsvb(bottom);
            rightMargin = nexaaf.blqsvb(right);
            topMargin = nexaaf.blqsvb(top);
        }

        public override bool Equals(object obj)
        {
            PageMargins other = obj as PageMargins;

            if (other == null)
            {
                return nexayw.uugero(0) != 0;
            }

            // Sides are compared with newzrv.esihpf rather than ==, and a mismatch in Left, Top or
            // Right ends the check before Bottom is compared.
            if (!newzrv.esihpf(Left, other.Left) ||
                !newzrv.esihpf(Top, other.Top) ||
                !newzrv.esihpf(Right, other.Right))
            {
                return nexayw.uugero(0) != 0;
            }

            return newzrv.esihpf(Bottom, other.Bottom);
        }

        public override int GetHashCode()
        {
            // XOR ignores order, so margins with swapped sides, such as Left 1 and Top 2 versus
            // Left 2 and Top 1, get the same hash, while Equals still tells them apart.
            return Left.GetHashCode() ^
                   Top.GetHashCode() ^
                   Right.GetHashCode() ^
                   Bottom.GetHashCode();
        }

        public float Bottom
        {
            get
            {
                return bottomMargin;
            }
        }

        public float Left
        {
            get
            {
                return leftMargin;
            }
        }

        public float Top
        {
            get
            {
                return topMargin;
            }
        }

        public float Right
        {
            get
            {
                return rightMargin;
            }
        }
    }
}
