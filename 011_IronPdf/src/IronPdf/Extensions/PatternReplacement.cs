/*
 * Holds a replacement pattern's text and builds the replacement string for one match. Replacement
 * takes a pooled StringBuilder, fills it through the overload that writes into a builder, then
 * returns the text and releases the builder back to the pool.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class PatternReplacement
    {
        internal const int Specials = 4;
        internal const int LeftPortion = -1;
        internal const int RightPortion = -2;
        internal const int LastGroup = -3;
        internal const int WholeString = -4;

        private readonly string patternText;

        internal string PatternText
        {
            get { return patternText; }
        }

        internal string Replacement(PatternMatch match)
        {
            StringBuilder builder = StringBuilderPool.Acquire(NumberTable.Get(35));
            Replacement(builder, match);
            return StringBuilderPool.GetStringAndRelease(builder);
        }
    }
}
