/*
 * Exception type whose constructors take nothing, a message, or an inner exception with an empty
 * message.
 */
using System;

namespace IronPdf.Extensions
{
    internal class oqlfus : Exception
    {
        public oqlfus()
        {
        }

        public oqlfus(Exception innerException) : base(string.Empty, innerException)
        {
        }

        public oqlfus(string message) : base(message)
        {
        }
    }
}
