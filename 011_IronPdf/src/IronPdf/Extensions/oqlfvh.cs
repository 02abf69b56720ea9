namespace IronPdf.Extensions
{
    /// <summary>
    /// Token record: body text, sign flag, digit text, and prefix, target and suffix strings.
    /// </summary>
    internal sealed class oqlfvh
    {

        public string Text = string.Empty;

        public int qbvdnz = -1;

        public bool HasNumber;

        public bool IsNegative;

        public bool qbvdoc;

        public bool qbvdod;

        public string Digits = string.Empty;

        public string Prefix = string.Empty;

        public string qbvdog = string.Empty;

        public string Suffix = string.Empty;

        /// <summary>
        /// Parses the digit text as a signed int; an empty or non-numeric string or an overflow
        /// throws. With Digits "12" and IsNegative set, this returns -12.
        /// </summary>
        public int ToInt32()
        {
            int num;
            if (IsNegative)
            {
                num = -(int.Parse(Digits));
            }
            else
            {
                num = int.Parse(Digits);
            }
            return num;
        }

        /// <summary>
        /// Does the same as ToInt32 with long, so longer digit runs fit.
        /// </summary>
        public long ToInt64()
        {
            long a;
            if (IsNegative)
            {
                a = -(long.Parse(Digits));
            }
            else
            {
                a = long.Parse(Digits);
            }
            return a;
        }

        /// <summary>
        /// Builds prefix + text + optional "-" and digits + suffix. For instance "" + "x" + "-" +
        /// "5" + ";" gives "x-5;". The digits show only when HasNumber is set.
        /// </summary>
        public override string ToString()
        {
            string text = Prefix + Text;
            if (HasNumber)
            {
                if (IsNegative)
                {
                    text += "-";
                }
                text += Digits;
            }
            text += Suffix;
            return text;
        }
    }
}
