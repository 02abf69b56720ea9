/*
 * Defines a base exception with empty, message and inner-exception constructors, plus a sealed
 * subtype whose message comes from a fixed tomokk.bfpxhq lookup.
 */
namespace IronPdf.Extensions
{
    using System;

    internal class ParserException : System.Exception
    {
        public ParserException()
        {
        }

        public ParserException(System.Exception innerException)
            : base(string.Empty, innerException)
        {
        }

        public ParserException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// Because this type derives from ParserException, a catch for ParserException also catches it.
    /// </summary>
    internal sealed class ParserStateException : ParserException
    {
        public ParserStateException()
            : base(tomokk.bfpxhq("", 58954))
        {
        }
    }
}
