/*
 * Keeps a string with cut positions into it, returns the prefix or suffix at any cut, and ToString
 * rejoins the pieces between cuts.
 */
using System;
using System.Text;

namespace IronPdf.Extensions

{
    internal sealed class SplitText
    {
        private readonly int count;

        private readonly String text;

        private readonly int[] positions;

        internal SplitText(String text, int[] positions)
        {
            this.text = text;
            // Count is fixed here, and the array reference is kept rather than copied; a null
            // array throws.
            count = positions.Length;
            this.positions = positions;
        }

        public String Suffix(int index)
        {
            return text.Substring(Positions[index]);
        }

        public String Prefix(int index)
        {
            return text.Substring(0, Positions[index]);
        }

        public override String ToString()
        {
            StringBuilder a = new StringBuilder();
            int b = 0;
            int c;

            // Positions must ascend within 0..text.Length or Substring throws: "abcdef" with {2,4}
            // yields "ab", "cd", then "ef", rebuilding "abcdef".
            for (c = 0; c < count; c += 1)
            {
                a.Append(text.Substring(b, Positions[c] - b) + "");
                b = Positions[c];
            }

            a.Append(text.Substring(b));
            return a.ToString();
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
    }
}
