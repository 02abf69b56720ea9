/*
 * Holds a number and generation pair as a ywnhxc whose base text is the number, a separator
 * character, the generation and a fixed suffix; bhmqjf returns the number and bhmqje the
 * generation.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal class ywnhwr : ywnhxc
    {
        protected ywnhwr() : base(ywnjqh.llstbb(0))
        {
        }

        /// <summary>
        /// The generation defaults to ywnjqh.llstbb(0).
        /// </summary>
        internal ywnhwr(int kind, int number) : this(kind, number, ywnjqh.llstbb(0))
        {
        }

        /// <summary>
        /// The text given to the base and the text built by ToString share the number, separator
        /// and generation but end with different fixed strings.
        /// </summary>
        internal ywnhwr(int kind, int number, int generation) : base(ywnjqh.llstbb(0), new StringBuilder().Append(number).Append((char)ywnjqh.llstbb(38)).Append(generation).Append(ywnjqk.llstbl("", 58608)).ToString())
        {
            this.dxkfit = number;
            this.dxkfis = generation;
        }

        public override string ToString()
        {
            return new StringBuilder().Append(dxkfit).Append((char)ywnjqh.llstbb(38)).Append(dxkfis).Append(ywnjqk.llstbl("", 62395)).ToString();
        }

        public int bhmqje
        {
            get
            {
                return dxkfis;
            }
        }

        public int bhmqjf
        {
            get
            {
                return dxkfit;
            }
        }

        protected int dxkfis;

        protected int dxkfit;
    }
}
