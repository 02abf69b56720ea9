/*
 * Exception type derived from esyulo that adds nothing, so any catch for esyulo or Exception also
 * catches it.
 */
using System;
namespace IronPdf.Extensions
{
    internal class esyulv : esyulo
    {
        public esyulv(): base()
        {
        }
        public esyulv(string message) : base(message)
        {
        }
        public esyulv(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
