/*
 * Represents a numbered object reference. The base receives the text "N G obj" and ToString
 * returns "N G R", so number 5 with generation 0 gives "5 0 obj" and "5 0 R".
 */
using System.Text;
using IronPdf;

namespace IronPdf.Extensions
{
    internal class wxezhp : wxezia
    {
        protected int hkrttx;
        protected wxezhp() : base(0) { }
        /// <summary>
        /// The generation defaults to 0.
        /// </summary>
        internal wxezhp(int type, int number) : this(type, number, 0) { }
        internal wxezhp(int type, int number, int generation) : base(0, new StringBuilder().Append(number).Append(' ').Append(generation).Append(" obj").ToString())
        {
            hkrtty = number;
            hkrttx = generation;
        }
        public override string ToString()
        {
            return new StringBuilder().Append(hkrtty).Append(' ').Append(hkrttx).Append(" R").ToString();
        }
        /// <summary>
        /// Returns the generation, while alyiei returns the object number.
        /// </summary>
        public int alyieh
        {
            get
            {
                return hkrttx;
            }
        }
        public int alyiei
        {
            get
            {
                return hkrtty;
            }
        }
        protected int hkrtty;
    }
}
