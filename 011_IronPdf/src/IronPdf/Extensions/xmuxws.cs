/*
 * Holds an object number and a generation, exposed through metrjr and metrjq. The base class
 * receives a text form built from the number, a separator character, the generation and a suffix.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal class xmuxws : xmuxxd
    {
        protected int ktakct;
        protected int ktakcu;

        /// <summary>
        /// Leaves number and generation at their default values.
        /// </summary>
        protected xmuxws() : base(xmuzqi.dmgoao(0))
        {
        }

        internal xmuxws(int type, int number) : this(type, number, xmuzqi.dmgoao(0))
        {
        }

        internal xmuxws(int type, int number, int generation) : base(xmuzqi.dmgoao(0), new StringBuilder().Append(number).Append((char)xmuzqi.dmgoao(36)).Append(generation).Append(xmuzql.dmgoay("", 60165)).ToString())
        {
            ktakcu = number;
            ktakct = generation;
        }

        public override string ToString()
        {
            // Rebuilds the text from the fields, but with a suffix looked up under a different key
            // than the one the constructor uses, so the two strings need not match.
            return new StringBuilder().Append(ktakcu).Append((char)xmuzqi.dmgoao(36)).Append(ktakct).Append(xmuzql.dmgoay("", 60841))
                .ToString();
        }

        public int metrjq
        {
            get { return ktakct; }
        }

        public int metrjr
        {
            get { return ktakcu; }
        }
    }
}
