/*
 * An IOException subclass whose only member passes a message to its base.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxeznt : IOException
    {
        public wxeznt(string message) : base(message) { }
    }
}
