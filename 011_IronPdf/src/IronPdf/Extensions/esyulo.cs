/*
 * Exception subclass with pass-through constructors. esyulv derives from it, so handlers catching
 * esyulo also catch esyulv.
 */
using System;
namespace IronPdf.Extensions
{
    internal class esyulo : Exception
    {
        public esyulo(): base()
        {
        }
        public esyulo(string message) : base(message)
        {
        }
        public esyulo(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
