/*
 * Stores four margin values, one per side, as an immutable tmkzug subclass. The integer
 * constructor scales each side and chains to the float constructor. The float constructor passes
 * derived values to the base, stores each side through tmkzug.qugeic, and equality and hashing
 * then read only those four sides.
 */
namespace IronPdf.Extensions
{
    internal sealed class InchMargins : tmkzug
    {
        private readonly float left;
        private readonly float top;
        private readonly float right;
        private readonly float bottom;

        /// <summary>
        /// Argument order is top, right, bottom, left, and each value is divided by the same
        /// tmless.cilcdx(0) before the float overload runs.
        /// </summary>
        public InchMargins(int topPoints, int rightPoints, int bottomPoints, int leftPoints) : this(topPoints / tmless.cilcdx(0), rightPoints / tmless.cilcdx(0), bottomPoints / tmless.cilcdx(0), leftPoints / tmless.cilcdx(0))
        {
        }

        /// <summary>
        /// Each base argument after the first subtracts leftInches as well as its own side from
        /// tmless.cilcdx(16).
        /// </summary>
        public InchMargins(float topInches, float rightInches, float bottomInches, float leftInches) : base(tmless.cilcdv(4), tmless.cilcdx(16) - topInches - leftInches, tmless.cilcdx(16) - rightInches - leftInches, tmless.cilcdx(16) - bottomInches - leftInches)
        {
            top = tmkzug.qugeic(topInches);
            right = tmkzug.qugeic(rightInches);
            bottom = tmkzug.qugeic(bottomInches);
            left = tmkzug.qugeic(leftInches);
        }

        /// <summary>
        /// Null or any other type gives false, and all four sides must match under tmkzlw.jwtotp.
        /// </summary>
        public override bool Equals(object obj)
        {
            InchMargins margins = obj as InchMargins;
            if (margins != null)
            {
                InchMargins other = (InchMargins)obj;
                if (tmkzlw.jwtotp(Top, other.Top) && tmkzlw.jwtotp(Right, other.Right) && tmkzlw.jwtotp(Bottom, other.Bottom))
                {
                    return tmkzlw.jwtotp(Left, other.Left);
                }
            }
            return false;
        }

        public override int GetHashCode()
        {
            // XOR ignores which side holds which value, so margins with swapped sides share a
            // hash.
            return Top.GetHashCode() ^ Right.GetHashCode() ^ Bottom.GetHashCode() ^ Left.GetHashCode();
        }

        public float Left
        {
            get
            {
                return left;
            }
        }

        public float Top
        {
            get
            {
                return top;
            }
        }

        public float Right
        {
            get
            {
                return right;
            }
        }

        public float Bottom
        {
            get
            {
                return bottom;
            }
        }
    }
}
