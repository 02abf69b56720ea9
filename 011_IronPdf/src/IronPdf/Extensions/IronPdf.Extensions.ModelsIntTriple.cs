using System;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     A structure encapsulating a  <see cref="T:global::IronPdf.Extensions.ModelsIntTriple" />.
    ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple</c>.</para>
    /// </summary>
    [Source]
    internal readonly struct ModelsIntTriple : IEquatable<ModelsIntTriple>
    {
        /// <summary>
        ///     The first value.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple.First</c>.</para>
        /// </summary>
        private readonly int first;

        /// <summary>
        ///     The second value.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple.Second</c>.</para>
        /// </summary>
        private readonly int second;

        /// <summary>
        ///     The third value.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple.Third</c>.</para>
        /// </summary>
        private readonly int third;

        /// <summary>
        ///     Initializes a new instance of the <see cref="T:global::IronPdf.Extensions.ModelsIntTriple" /> struct.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple.#ctor</c>.</para>
        /// </summary>
        public ModelsIntTriple(int first, int second, int third)
        {
            this.first = first;
            this.second = second;
            this.third = third;
        }

        /// <summary>
        ///     Gets the first value.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple.First</c>.</para>
        /// </summary>
        public int First
        {
            [Source]
            get => first;
        }

        /// <summary>
        ///     Gets the second value.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple.Second</c>.</para>
        /// </summary>
        public int Second
        {
            [Source]
            get => second;
        }

        /// <summary>
        ///     Gets the third value.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple.Third</c>.</para>
        /// </summary>
        public int Third
        {
            [Source]
            get => third;
        }

        /// <summary>
        ///     Determines whether this instance equals the <see cref="ModelsIntTriple" /> other.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple.#Equals</c>.</para>
        /// </summary>
        /// <returns>
        ///     The result of the operation.
        /// </returns>
        public bool Equals(ModelsIntTriple other)
        {
            var num = First;
            var num2 = other.First;
            // First is checked before Second and Third; the first differing field ends the
            // comparison.
            if (num != num2)
                return false;
            if (Second == other.Second)
                return Third == other.Third;
            return false;
        }

        /// <summary>
        ///     Toes the string.
        ///     <para>Source: <c>global::IronPdf.Extensions.ModelsIntTriple.ToString</c>.</para>
        /// </summary>
        /// <returns>
        ///     The string.
        /// </returns>
        public override string ToString()
        {
            // The separator goes only between values, so three values produce two separators and
            // none at the ends.
            var separator = StringExtensions.IntTripleSeparator;
            // The ints are boxed into an object array so string.Join can call ToString on each one
            // in order.
            var values = new object[3];
            values[0] = First;
            values[1] = Second;
            values[2] = Third;
            return string.Join(separator, values);
        }
    }
}
