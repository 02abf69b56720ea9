/*
 * An ArgumentException subclass that only passes its message to the base class.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class wxeznu : ArgumentException
    {
        public wxeznu(string message) : base(message) { }
    }
}
