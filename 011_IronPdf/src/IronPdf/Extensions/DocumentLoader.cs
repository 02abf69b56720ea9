using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class DocumentLoader
    {
        private readonly List<fvdzwn> parsers = new List<fvdzwn>();

        /// <summary>
        ///     Instantiates the loader with its parsers.
        /// </summary>
        private DocumentLoader()
        {
            // Registration order is the order in which parsers are tried, so an earlier parser
            // wins if two parsers would both accept a stream.
            parsers.Add(new fvdzzz());
            parsers.Add(new fvdzzv());
        }

        /// <summary>
        ///     Creates a new loader.
        /// </summary>
        /// <returns> loader</returns>
        public static DocumentLoader Create()
        {
            return new DocumentLoader();
        }

        /// <summary>
        ///     Loads and parses the stream with the first parser that accepts it.
        /// </summary>
        /// <param name="stream"> source stream</param>
        /// <param name="options"> parse options</param>
        /// <returns> the parsed document, or null</returns>
        public fvdzwp Load(Stream stream, fvdzob options)
        {
            var reader = new fvdzwo(stream);
            foreach (var parser in parsers)
            {
                // This is called before every parser attempt, including the first, so each parser
                // starts after the same call.
                reader.rwikoz();
                var result = parser.iraayu(reader, options);
                // The first non-null result is returned and the later parsers are not tried.
                if (result != null) return result;
            }

            // Null means that no registered parser accepted the stream.
            return null;
        }
    }
}
