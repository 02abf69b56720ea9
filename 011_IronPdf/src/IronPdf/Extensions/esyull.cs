/*
 * Declares an Exception subclass whose three constructors only forward to the matching Exception
 * constructors and add no state.
 */
using System;
namespace IronPdf.Extensions
{
    internal class esyull : Exception
    {
        public esyull(): base()
        {
        }
        public esyull(string message) : base(message)
        {
        }
        public esyull(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
