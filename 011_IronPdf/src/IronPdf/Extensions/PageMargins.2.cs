/*
 * Stores four page margins with value equality. The integer constructor scales its inputs and
 * forwards them to the float constructor. That constructor passes derived values to the vswouc
 * base and keeps each margin after a crtdws call.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class PageMargins : vswouc
    {
        readonly float bottomMargin;
        readonly float leftMargin;
        readonly float topMargin;
        readonly float rightMargin;

        /// <summary>
        /// All four integers are divided by the same value, vswqqf.ymnhmo(0), so this overload only
        /// rescales before delegating.
        /// </summary>
        public PageMargins(int left, int top, int right, int bottom)
            : this(left / vswqqf.ymnhmo(0), top / vswqqf.ymnhmo(0), right / vswqqf.ymnhmo(0), bottom / vswqqf.ymnhmo(0))
        {
        }

        public PageMargins(float left, float top, float right, float bottom)
            : base(vswqqf.ymnhmm(6), vswqqf.ymnhmo(16) - left - bottom, vswqqf.ymnhmo(16) - top - bottom, vswqqf.ymnhmo(16) - right - bottom)
        {
            // The stored margins are the crtdws results, not the raw arguments, so the properties
            // return those results.
            leftMargin = crtdws(left);
            rightMargin = crtdws(right);
            topMargin = crtdws(top);
            bottomMargin = crtdws(bottom);
        }

        public override bool Equals(object obj)
        {
            // A null argument or any other type fails the "as" cast, so Equals returns false.
            var other = obj as PageMargins;
            if (null == other)
                return false;

            return Left.Equals(other.Left)
                && Bottom.Equals(other.Bottom)
                && Top.Equals(other.Top)
                && Right.Equals(other.Right);
        }

        /// <summary>
        /// XOR keeps the hash equal for equal margins, but it ignores order: for example, left 1
        /// and right 2 hash the same as left 2 and right 1.
        /// </summary>
        public override int GetHashCode()
        {
            return
                Left.GetHashCode()
                ^ Bottom.GetHashCode()
                ^ Top.GetHashCode()
                ^ Right.GetHashCode();
        }

        /// <summary>
        /// The left margin.
        /// </summary>
        public float Left { get { return leftMargin; } }

        /// <summary>
        /// The bottom margin.
        /// </summary>
        public float Bottom { get { return bottomMargin; } }

        /// <summary>
        /// The top margin.
        /// </summary>
        public float Top { get { return topMargin; } }

        /// <summary>
        /// The right margin.
        /// </summary>
        public float Right { get { return rightMargin; } }
    }
}
