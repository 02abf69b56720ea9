/*
 * Holds four float values, passing adjusted forms to the jyczmp base and comparing them member by
 * member; the integer constructor divides each by jydelg.ayef(0) and defers to the float one.
 */
namespace IronPdf.Extensions
{
    internal class MarginBox : jyczmp
    {
        private readonly float fourth;
        private readonly float first;
        private readonly float second;
        private readonly float third;

        public MarginBox(int firstValue, int secondValue, int thirdValue, int fourthValue)
            : this((firstValue / jydelg.ayef(0)), secondValue / jydelg.ayef(0), (thirdValue / jydelg.ayef(0)), fourthValue / jydelg.ayef(0))
        {
        }

        /// <summary>
        /// The base arguments use the raw inputs: jydelg.ayef(15) minus each of the first three and
        /// minus fourthValue; only the stored fields go through xodest.
        /// </summary>
        public MarginBox(float firstValue, float secondValue, float thirdValue, float fourthValue)
            : base(jydelg.pobmof(2), jydelg.ayef(15)-firstValue-fourthValue, jydelg.ayef(15)-secondValue-fourthValue, jydelg.ayef(15)-thirdValue-fourthValue)
        {
            first = xodest(firstValue);
            third = xodest(thirdValue);
            second = xodest(secondValue);
            fourth = xodest(fourthValue);
        }
        public override bool Equals(object obj)
        {
            // Pairs are compared with jyczef.towggj rather than ==, and an object of any other
            // type yields false.
            if (obj is MarginBox other && jyczef.towggj(First, other.First) && jyczef.towggj(Second, other.Second) && jyczef.towggj(Third, other.Third) && jyczef.towggj(Fourth, other.Fourth))
                return true;
            return false;
        }
        /// <summary>
        /// Swapping values between properties leaves this hash unchanged.
        /// </summary>
        public override int GetHashCode() => First.GetHashCode() ^ Second.GetHashCode() ^ Third.GetHashCode() ^ Fourth.GetHashCode();

        public float Fourth => fourth;
        public float First => first;
        public float Second => second;
        public float Third => third;
    }
}
