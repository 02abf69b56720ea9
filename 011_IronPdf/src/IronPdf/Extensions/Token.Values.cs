/*
 * Partial Token that holds the pieces of a token in public fields, with helpers that turn the
 * digit text into a signed number or rebuild the token's text.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class Token
    {
        public bool IsNumber;

        public bool IsNegative;

        public bool IsFlagged;

        public bool IsMarked;

        public string Text = string.Empty;

        public int Kind = -1;

        public string Digits = string.Empty;

        public string Prefix = string.Empty;

        public string Tag = string.Empty;

        public string Suffix = string.Empty;

        /// <summary>
        /// Parses Digits and negates the result when IsNegative is set, so Digits "42" with
        /// IsNegative gives -42; int.Parse throws on the empty default Digits or on an out-of-range
        /// value.
        /// </summary>
        public int ToInt32()
        {
            int result = int.Parse(this.Digits);
            if (this.IsNegative)
            {
                result = -result;
            }
            return result;
        }

        public long ToInt64()
        {
            long result = long.Parse(this.Digits);
            if (this.IsNegative)
            {
                result = -result;
            }
            return result;
        }

        public override string ToString()
        {
            // The text is rebuilt as Prefix and Text, then, for numbers, the ctcrsw string when
            // negative followed by Digits, and finally Suffix.
            string text = this.Prefix + this.Text;
            if (this.IsNumber)
            {
                if (this.IsNegative)
                {
                    text += ctcrsw.rxbajm("", 61292);
                }
                text += this.Digits;
            }
            text += this.Suffix;
            return text;
        }
    }
}
