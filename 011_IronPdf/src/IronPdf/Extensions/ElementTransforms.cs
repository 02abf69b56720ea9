namespace IronPdf.Extensions
{
    /// <summary>
    /// Transform that combines an element with a stored operand using the first combination.
    /// </summary>
    internal sealed class FirstOperandTransform : IElementTransform
    {
        protected readonly Operand operand;

        public FirstOperandTransform(Operand operand)
        {
            this.operand = operand;
        }

        public Element Apply(Element element)
        {
            // Every call combines with the same operand fixed at construction; it cannot be
            // reassigned.
            return element.CombineFirst(operand);
        }
    }

    /// <summary>
    /// Transform that combines an element with a stored operand using the second combination.
    /// </summary>
    internal sealed class SecondOperandTransform : IElementTransform
    {
        protected readonly Operand operand;

        public SecondOperandTransform(Operand operand)
        {
            this.operand = operand;
        }

        public Element Apply(Element element)
        {
            return element.CombineSecond(operand);
        }
    }

    /// <summary>
    /// Read-only list holding a copy of a range of elements.
    /// </summary>
    internal sealed class ElementSlice : IElementList
    {
        private readonly Element[] elements;

        /// <summary>
        /// Copies element references one by one, so later changes to the source array's slots do
        /// not show through; the elements themselves are shared. A negative length, or a range
        /// running past source's end, throws.
        /// </summary>
        private static Element[] CopyRange(Element[] source, int start, int length)
        {
            var result = new Element[length];
            for (var i = 0; i < length; i++)
            {
                result[i] = source[start + i];
            }
            return result;
        }

        public ElementSlice(Element[] source, int start, int length)
        {
            elements = CopyRange(source, start, length);
        }

        public int Count
        {
            // Fixed at construction; a slice of length 0 reports 0.
            get { return elements.Length; }
        }

        public Element GetItem(int index)
        {
            // Index is checked only by the array, so anything outside 0..Count-1 throws
            // IndexOutOfRangeException.
            return elements[index];
        }
    }
}
