/*
 * A class-only attribute that keeps one string, set once by its constructor and read through Text.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal class TextAttribute : Attribute
    {
        private readonly string text;
        public string Text => text;
        public TextAttribute(string value) => text = value;
    }
}
