/*
 * Holds a four-channel cyan, magenta, yellow and black color. The integer constructor rescales its
 * inputs and chains to the float one. That constructor fills the base with three derived values
 * and keeps bnnmqn-processed channels for equality and hashing.
 */
using System.Text;

using System.Xml.Serialization;
using System.Drawing.Imaging;
using ggaptf = System.Text.Encoding;
using ggaptg = System.Text.EncodingInfo;
namespace IronPdf.Extensions
{
    internal class ggafeg : ggafem
    {
        private readonly float black;

        private readonly float cyan;

        private readonly float magenta;

        private readonly float yellow;

        /// <summary>
        /// Every channel is divided by the same ggakdd.ayeq(0) divisor as a float.
        /// </summary>
        public ggafeg(int cyan, int magenta, int yellow, int black)
            : this((float)cyan / unchecked((float)ggakdd.ayeq(0)), (float)magenta / unchecked((float)ggakdd.ayeq(0)), (float)yellow / unchecked((float)ggakdd.ayeq(0)), (float)black / unchecked((float)ggakdd.ayeq(0)))
        {
        }

        /// <summary>
        /// Each base value is a constant minus its channel minus black, so cyan 0.2 with black 0.1
        /// subtracts 0.3 from it; the base gets the raw inputs, not the bnnmqn results.
        /// </summary>
        public ggafeg(float cyan, float magenta, float yellow, float black)
            : base(ggakdd.aibjvo(2), (float)ggakdd.ayeq(15) - cyan - black, (float)ggakdd.ayeq(15) - magenta - black, (float)ggakdd.ayeq(15) - yellow - black)
        {
            this.cyan = bnnmqn(cyan);
            this.black = bnnmqn(black);
            this.yellow = bnnmqn(yellow);
            this.magenta = bnnmqn(magenta);
        }

        public override bool Equals(object obj)
        {
            ggafeg other = obj as ggafeg;
            if (other == null)
            {
                return ggakdd.aibjvo(0) != 0;
            }
            // All four channels must match under ggaewc.cojupn, and they are the same four that
            // GetHashCode combines.
            if (ggaewc.cojupn(tjpmqc, other.tjpmqc) && ggaewc.cojupn(tjpmqd, other.tjpmqd) && ggaewc.cojupn(tjpmqe, other.tjpmqe))
            {
                return ggaewc.cojupn(tjpmqb, other.tjpmqb);
            }
            return ggakdd.aibjvo(0) != 0;
        }

        public override int GetHashCode()
        {
            return tjpmqc.GetHashCode() ^ tjpmqd.GetHashCode() ^ tjpmqe.GetHashCode() ^ tjpmqb.GetHashCode();
        }

        public float tjpmqb => black;

        public float tjpmqc => cyan;

        public float tjpmqd => magenta;

        public float tjpmqe => yellow;
    }
}
