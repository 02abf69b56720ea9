namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Interface for loading hyphenation patterns and exceptions from various sources
    /// </summary>
    internal interface IHyphenationLoader
    {
        /// <summary>
        /// Loads hyphenation patterns as raw string data
        /// </summary>
        string? LoadHyphenationPatterns();

        /// <summary>
        /// Loads exception words as raw string data; either method may return null, which the
        /// pattern parser treats as empty.
        /// </summary>
        string? LoadExceptions();
    }
}
