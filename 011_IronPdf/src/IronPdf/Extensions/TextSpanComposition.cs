using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A span of Composition format wrapping an array of TextElement. Equality extends the base
    /// comparison by comparing the element sequences.
    /// </summary>
    internal sealed class TextSpanComposition : TextSpan, IEquatable<TextSpanComposition>
    {
        private readonly TextElement[] elements;

        /// <summary>
        /// The element count is used as both offset and count, so a composition must hold 1 to 15
        /// elements, and an empty array fails the base range check. The placeholder 1 lets a null
        /// array reach the explicit null check.
        /// </summary>
        public TextSpanComposition(TextElement[] elements) : base(TextSpanFormat.Composition,
            elements != null ? elements.Length : 1,
            elements != null ? elements.Length : 1)
        {
            if (elements == null)
                throw new ArgumentNullException(nameof(elements));

            this.elements = elements;
        }

        public TextElement[] Elements
        {
            get { return elements; }
        }

        public override bool Equals(TextSpan other)
        {
            if (!base.Equals(other))
                return false;
            if (!(other is TextSpanComposition composition))
                return false;

            return Sequences.AreEqual(Sequences.View(Elements), (SequenceView<TextElement>)composition.Elements);
        }

        public bool Equals(TextSpanComposition other) => Equals((TextSpan)other);
    }
}
