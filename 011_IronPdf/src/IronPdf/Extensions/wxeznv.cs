/*
 * A non-sealed IOException subclass carrying a message, and the base type of wxeznw.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class wxeznv : IOException
    {
        public wxeznv(string message)
            : base(message)
        {
        }
    }
}
