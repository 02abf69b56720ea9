/*
 * Defines a message-only IOException subtype and a sealed subclass; catching the base also catches
 * the subclass.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class xmuycy : IOException
    {
        public xmuycy(string message)
            : base( message )
        {
        }
    }

    internal sealed class xmuycz : xmuycy
    {
        public xmuycz(string message)
            : base( message )
        {
        }
    }
}
