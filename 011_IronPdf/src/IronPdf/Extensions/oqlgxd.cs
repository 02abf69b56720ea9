/*
 * Declares oqlgxd, an oqlgww exception that only forwards an optional message and inner exception
 * to its base.
 */
using System;

namespace IronPdf.Extensions
{
    internal class oqlgxd : oqlgww
    {
        public oqlgxd()
        {
        }

        public oqlgxd(string message) : base(message)
        {
        }

        public oqlgxd(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
