/*
 * Wraps a byte buffer with a read position for sequential scanning. getchar records the current
 * character into Text before moving on, and the properties expose the position, token and parsed
 * numbers.
 */
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal partial class wwblib
    {
        private readonly StringBuilder sb = new StringBuilder();
        private static readonly double[] pow10;
        private int pos;
        private readonly byte[] rdata;
        private char cch;
        private char peek;
        private wwblig tok;
        private long intval;
        private double fltval;

        #region Utilization

        public wwblib(byte[] ss)
        {
            rdata = ss;
            pos = wwbpct.dulxbi(0);
        }

        /// <summary>
        /// ToArray copies the stream's bytes, so later writes to the stream leave rdata unchanged.
        /// </summary>
        public wwblib(MemoryStream ss)
        {
            rdata = ss.ToArray();
            pos = wwbpct.dulxbi(0);
        }

        internal char getchar()
        {
            // The current character goes into Text before vtsbcp moves on, so Text keeps
            // characters in the order they were read.
            sb.Append(cch);

            return vtsbcp();
        }

        #endregion

        #region Properties

        public int Length
        {
            get => rdata.Length;
        }

        public int Position
        {
            get => pos;
            set
            {
                pos = value;

                // peek and cch are reloaded from the same byte, so they agree after a seek.
                peek = (char)rdata[pos - wwbpct.dulxbi(1)];

                cch = (char)rdata[pos - wwbpct.dulxbi(1)];
            }
        }

        public wwblig Token
        {
            get => tok;
            set => tok = value;
        }

        public string Text => sb.ToString();

        /// <summary>
        /// In an unchecked context the cast keeps only the low 32 bits of a larger intval.
        /// </summary>
        internal int IntValue => (int)intval;

        internal double FloatValue => fltval;

        #endregion
    }
}
