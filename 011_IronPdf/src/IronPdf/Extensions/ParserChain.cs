/*
 * Tries each parser in a fixed order on one shared reader over the stream and returns the first
 * non-null result, or null when every parser yields null.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal class ParserChain
    {
        private readonly List<wwblnr> parsers = new List<wwblnr>();

        /// <summary>
        /// The order added here is the order Parse tries them: wwblrd first, then wwblqz.
        /// </summary>
        private ParserChain()
        {
            this.parsers.Add(new wwblrd());
            this.parsers.Add(new wwblqz());
        }

        public static ParserChain Create() => new ParserChain();

        public wwblnt Parse(Stream stream, wwblff options)
        {
            wwblns reader = new wwblns(stream);
            foreach (wwblnr parser in this.parsers)
            {
                // Called on the shared reader before every attempt, including the first.
                reader.twmjsp();
                wwblnt result = parser.ptjrkm(reader, options);
                if (result != null)
                    return result;
            }

            return null;
        }
    }
}
