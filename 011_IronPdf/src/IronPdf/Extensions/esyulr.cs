/*
 * A sealed ArgumentException subclass with no state of its own. Each constructor calls an
 * ArgumentException base constructor, so a catch for ArgumentException also handles it.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class esyulr : ArgumentException
    {
        public esyulr() : base()
        {
        }
        public esyulr(string message) : base(message)
        {
        }
        public esyulr(string message, string paramName) : base(message, paramName)
        {
        }
        public esyulr(string message, object value, string paramName) : base(message, paramName)
        {
        }
        public esyulr(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
