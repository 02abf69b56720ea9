/*
 * Wraps a non-null string as a node, giving the base class the wwbmuo value from
 * wwbpct.dulxbi(2211) and the caller's flags. The object and wwbmut Equals overloads narrow to
 * Equals(TextNode), which checks null, then identity, then base.Equals, and only then compares
 * Text. The hash passes loblio and Text to wwbmgq.cxotsw.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TextNode : wwbmut, IEquatable<TextNode>
    {
        private readonly string text;

        #region Constructors

        public TextNode(string text) : this(text, (wwbmui)wwbpct.dulxbi(0))
        {
        }

        public TextNode(string text, wwbmui flags) : base((wwbmuo)wwbpct.dulxbi(2211), flags)
        {
            if (text == null)
            {
                throw new ArgumentNullException(wwbpcs.dulxbi(407739));
            }
            this.text = text;
        }
        #endregion
        #region Properties

        public string Text => text;
        #endregion
        #region Equality

        public override bool Equals(wwbmut other)
        {
            if (!(other is TextNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public bool Equals(TextNode other)
        {
            if (other == null)
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            if ((object)this == other)
            {
                return (wwbpct.dulxbi(1) != 0);
            }
            if (base.Equals(other))
            {
                // string.Equals here is ordinal and case-sensitive, so "A" and "a" make unequal
                // nodes even when the inherited state matches.
                return string.Equals(Text, other.Text);
            }
            return (wwbpct.dulxbi(0) != 0);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is TextNode a))
            {
                return (wwbpct.dulxbi(0) != 0);
            }
            return Equals(a);
        }

        public override int GetHashCode()
        {
            return wwbmgq.cxotsw(loblio, Text);
        }
        #endregion
    }
}
