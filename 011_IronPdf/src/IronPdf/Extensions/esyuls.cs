/*
 * A sealed ArgumentException subclass that adds no fields. Every constructor calls an
 * ArgumentException base constructor, so code catching ArgumentException also catches this type.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class esyuls : ArgumentException
    {
        public esyuls() : base()
        {
        }
        public esyuls(string message) : base(message)
        {
        }
        public esyuls(string message, string paramName) : base(message, paramName)
        {
        }
        public esyuls(string message, Exception exception) : base(message, exception)
        {
        }
        public esyuls(string message, int enumValue, Type enumType) : base(message)
        {
        }
    }
}
