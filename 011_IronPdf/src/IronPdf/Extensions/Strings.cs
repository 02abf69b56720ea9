/*
 * Two helper types: QualifiedName holds a name with an optional prefix and namespace and formats
 * them as one string. SplitText holds a string with cut positions and returns the part before or
 * after a cut, or the whole text rejoined with a separator at each cut.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal class QualifiedName
    {
        public string Prefix;
        public string Namespace;
        public string Name;

        internal QualifiedName(string name)
        {
            Name = name;
            Prefix = null;
            Namespace = null;
        }

        internal QualifiedName(string name, string prefix, string ns)
        {
            Name = name;
            Prefix = prefix;
            Namespace = ns;
        }

        public override string ToString()
        {
            // Only a bare Name equal to the looked-up string returns early; every other case,
            // including a null Name, goes through the builder, where a null field appends nothing.
            if (Prefix == null && Namespace == null && Name != null
                && Name.Equals(kbljmn.uemyro("", 58847)))
            {
                return kbljmn.uemyro("", 58847);
            }

            StringBuilder builder = new StringBuilder(kbljmn.uemyro("", 60058));
            builder.Append(Name);
            builder.Append(kbljmn.uemyro("", 63082));
            builder.Append(Namespace);
            builder.Append(kbljmn.uemyro("", 63082));
            builder.Append(Prefix);
            builder.Append((char)kbljmm.ohbdnm(72));
            return builder.ToString();
        }
    }

    internal class SplitText
    {
        private readonly int count;
        private readonly string text;
        private readonly int[] positions;

        /// <summary>
        /// The array is kept as given and Count is fixed from its length; positions must ascend and
        /// stay within the text, or Substring throws.
        /// </summary>
        internal SplitText(string text, int[] positions)
        {
            this.text = text;
            this.count = positions.Length;
            this.positions = positions;
        }

        public string After(int index)
        {
            // With text abcdef and positions {2,4}, After(1) gives ef and Before(1) gives abcd.
            return text.Substring(Positions[index]);
        }

        public string Before(int index)
        {
            return text.Substring(0, Positions[index]);
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            int start = 0;
            // Each pass appends the slice since the previous cut plus the separator; abcdef with
            // {2,4} yields ab, cd, then ef, and empty positions return the text unchanged.
            for (int i = 0; i < count; i++)
            {
                builder.Append(string.Concat(text.Substring(start, Positions[i] - start), kbljmn.uemyro("", 57620)));
                start = Positions[i];
            }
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
    }
}
