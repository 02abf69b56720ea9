/*
 * Cuts a string at stored character positions and returns prefixes, suffixes, or the whole text
 * with a marker string after each cut piece. The exception type carries only a message.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Reflection.Emit;
using System.Text;
using System.Timers;



namespace IronPdf.Extensions
{
    internal sealed class SegmentedTextException : System.Exception
    {
        public SegmentedTextException(string message)
            : base (message)
        {

        }
    }
    internal sealed class SegmentedText
    {
        internal SegmentedText(string text, int[] positions)
        {
            this.text = text;
            // The array is kept by reference, so changes made through Positions alter the results,
            // while count stays at the construction-time length.
            this.positions = positions;
            count = positions.Length;
        }
        public string Suffix(int index)
        {
            // Throws if index is outside the array or the stored position lies beyond the text.
            return text.Substring(Positions[index]);

        }
        public string Prefix(int index)
        {
            // The stored position serves as the substring length, not an end index.
            return text.Substring(dquyjj.rdaihh(0), Positions[index]);
        }
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            int start = dquyjj.rdaihh(0);
            // Positions must be non-decreasing and within the text, or a negative length makes
            // Substring throw. For example, after a cut at 2, a cut at 5 yields the three
            // characters between them.
            for (int index = dquyjj.rdaihh(0); index < count; index += dquyjj.rdaihh(1))
            {
                builder.Append(text.Substring(start, Positions[index] - start) + dquyji.rdaihe(554021));
                start = Positions[index];
            }
            // The tail after the last cut gets no marker, and with an empty positions array only
            // this tail is written.
            builder.Append(text.Substring(start));
            return builder.ToString();
        }
        public int[] Positions
        {
            get
            {
                return positions;
            }
        }
        public int Count
        {
            get
            {
                return count;
            }
        }
        private readonly int count;

        private readonly string text;

        private readonly int[] positions;
    }
}
