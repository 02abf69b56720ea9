/*
 * Holds a four-channel color as cyan, magenta, yellow and black floats. It gives the base class
 * three components, each a constant minus one channel minus black. Equality and hashing use only
 * the four stored channels.
 */
namespace IronPdf.Extensions
{
    using static kblhih;

    internal class kblinp : kblinv
    {
        private readonly float black;
        private readonly float cyan;
        private readonly float magenta;
        private readonly float yellow;

        /// <summary>
        /// Each integer channel is divided by the same scale value and sent to the float
        /// constructor, so both paths store the same form.
        /// </summary>
        public kblinp(int cyan, int magenta, int yellow, int black) : this(cyan / kbljmm.zlr(0), magenta / kbljmm.zlr(0), yellow / kbljmm.zlr(0), black / kbljmm.zlr(0))
        {
        }

        /// <summary>
        /// The base components use the raw arguments before the fields go through chjpqq. For
        /// example, cyan 0.2 and black 0.1 make the first component the constant minus 0.3.
        /// </summary>
        public kblinp(float cyan, float magenta, float yellow, float black) : base(kbljmm.ohbdnm(5), kbljmm.zlr(15) - cyan - black, kbljmm.zlr(15) - magenta - black, kbljmm.zlr(15) - yellow - black)
        {
            this.cyan = kblinv.chjpqq(cyan);
            this.magenta = kblinv.chjpqq(magenta);
            this.black = kblinv.chjpqq(black);
            this.yellow = kblinv.chjpqq(yellow);
        }

        public override bool Equals(object obj)
        {
            kblinp other = obj as kblinp;
            if (other == null)
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            // Cyan, magenta and yellow are compared first, so black is checked only once all three
            // match.
            if (!kblifl.ncqpgy(bbcorz, other.bbcorz) || !kblifl.ncqpgy(bbcosa, other.bbcosa) || !kblifl.ncqpgy(bbcosb, other.bbcosb))
            {
                return kbljmm.ohbdnm(0) != 0;
            }
            return kblifl.ncqpgy(bbcory, other.bbcory);
        }

        public override int GetHashCode() => 
            (((this.bbcorz.GetHashCode() ^ this.bbcosa.GetHashCode()) ^ this.bbcosb.GetHashCode()) ^ this.bbcory.GetHashCode());

        public float bbcory =>
            this.black;

        public float bbcorz =>
            this.cyan;

        public float bbcosa =>
            this.magenta;

        public float bbcosb =>
            this.yellow;
    }
}
