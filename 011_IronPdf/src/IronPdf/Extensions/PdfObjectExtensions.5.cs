namespace IronPdf.Extensions
{
    internal static class PdfObjectExtensions
    {
        /// <summary>
        /// Follows stream elements down to the element they wrap.
        /// </summary>
        public static lmbujt Resolve(this lmbujt element)
        {
            // Nested streams unwrap recursively until a non-stream element is reached. A null
            // element is not a stream, so null comes back unchanged.
            if (element is lmbuon stream)
            {
                return Resolve((lmbujt)stream.vrmkml);
            }

            return element;
        }

        /// <summary>
        /// Returns true if a tree element is a reference.
        /// </summary>
        public static bool IsReference(this lmbujt element)
        {
            // Each check tests only the element's own type. It does not resolve streams first, and
            // a null element always yields false.
            return element is lmbujg;
        }

        /// <summary>
        /// Returns true if a tree element is an array.
        /// </summary>
        public static bool IsArray(this lmbujt element)
        {
            return element is lmbujk;
        }

        /// <summary>
        /// Returns true if a tree element is a boolean.
        /// </summary>
        public static bool IsBoolean(this lmbujt element)
        {
            return element is lmbuju;
        }

        /// <summary>
        /// Returns true if a tree element is a dictionary.
        /// </summary>
        public static bool IsDictionary(this lmbujt element)
        {
            return element is lmbujw;
        }

        /// <summary>
        /// Returns true if a tree element is a name.
        /// </summary>
        public static bool IsName(this lmbujt element)
        {
            return element is lmbujy;
        }

        /// <summary>
        /// Returns true if a tree element is null.
        /// </summary>
        public static bool IsNull(this lmbujt element)
        {
            // A C# null returns false here. Only the tree's own null element type returns true.
            return element is lmbukc;
        }

        /// <summary>
        /// Returns true if a tree element is numeric.
        /// </summary>
        public static bool IsNumeric(this lmbujt element)
        {
            return element is lmbujf;
        }

        /// <summary>
        /// Returns true if a tree element is a stream.
        /// </summary>
        public static bool IsStream(this lmbujt element)
        {
            // Call this before Resolve, because Resolve never returns a stream element.
            return element is lmbuon;
        }
    }
}
