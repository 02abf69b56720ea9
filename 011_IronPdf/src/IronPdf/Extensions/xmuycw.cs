using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class xmuycw : IOException
    {
        /// <summary>
        /// Declares a sealed IOException subtype whose only constructor takes a message.
        /// </summary>
        public xmuycw(string message)
            : base( message )
        {
        }
    }
}
