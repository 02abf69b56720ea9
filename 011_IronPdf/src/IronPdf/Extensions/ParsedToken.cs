/*
 * Holds one token's parts as public fields and turns them back into numbers or text. The integer
 * getters parse Value and apply the IsNegative flag afterwards. ToString joins Prefix, Name, an
 * optional marked Value and Suffix. Extra, IsMarked, IsFinal and Kind are stored here but not read
 * in this file.
 */
namespace IronPdf.Extensions
{
    internal sealed class ParsedToken
    {
        /// <summary>
        /// Parses Value and then negates it. For example, "42" with IsNegative set gives -42. An
        /// empty Value makes int.Parse throw, and so does a digit string above int.MaxValue, even
        /// when the negated number would fit.
        /// </summary>
        public int GetInt32Value()
        {
            int result = int.Parse(Value);
            if (IsNegative)
            {
                result = -result;
            }
            return result;
        }

        /// <summary>
        /// Follows the same rules as GetInt32Value but uses the long range.
        /// </summary>
        public long GetInt64Value()
        {
            long result = long.Parse(Value);
            if (IsNegative)
            {
                result = -result;
            }
            return result;
        }

        /// <summary>
        /// Writes a negative value as "&amp;" followed by the digits. For example, Prefix "/", Name
        /// "x", Value "5" with IsNegative set and Suffix ";" give "/x&amp;5;". When HasValue is
        /// false, both Value and the sign are left out.
        /// </summary>
        public override string ToString()
        {
            string result = this.Prefix + this.Name;
            if (this.HasValue)
            {
                if (this.IsNegative)
                {
                    result += "&";
                }
                result += this.Value;
            }
            result += this.Suffix;
            return result;
        }

        public bool HasValue;

        public bool IsNegative;

        public bool IsMarked;

        public bool IsFinal;

        public string Name = string.Empty;

        public int Kind = -1;

        public string Value = string.Empty;

        public string Prefix = string.Empty;

        public string Extra = string.Empty;

        public string Suffix = string.Empty;
    }
}
