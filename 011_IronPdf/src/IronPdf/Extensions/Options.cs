/*
 * Holds its own copy of a slice of an Option array and exposes the slice's length and indexed
 * access.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    ///     Represents a collection of <see cref="Option" />s.
    /// </summary>
    internal class Options : IOptions
    {
        private readonly Option[] ArrayOfFactors;

        /// <summary>
        /// Stop is a count, not an end index: Start 2, Stop 3 copies Vector[2], Vector[3] and
        /// Vector[4].
        /// </summary>
        private static Option[] Array(Option[] Vector, int Start, int Stop)
        {
            var ArraySegment = new Option[Stop];

            for (var ArrayPosition = 0; ArrayPosition < Stop; ArrayPosition += 1)
                ArraySegment[ArrayPosition] = Vector[Start + ArrayPosition];

            return ArraySegment;
        }

        /// <summary>
        /// Entries replaced in Borders afterwards do not reach this copy.
        /// </summary>
        public Options(Option[] Borders, int Start, int Stop) =>
            ArrayOfFactors = Array(Borders, Start, Stop);

        public virtual int Tally => ArrayOfFactors.Length;

        public virtual Option IndexedAt(int Index) => ArrayOfFactors[Index];
    }
}
