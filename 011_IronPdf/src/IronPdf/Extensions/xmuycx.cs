using System;

namespace IronPdf.Extensions
{
    internal sealed class xmuycx : ArgumentException
    {
        /// <summary>
        /// Declares a sealed ArgumentException subtype built from a message string alone.
        /// </summary>
        public xmuycx(string message)
            : base( message )
        {
        }
    }
}
