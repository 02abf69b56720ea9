/*
 * Declares a class-only attribute that carries one template string, fixed at construction and
 * exposed read-only.
 */
using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    internal class FileExTempl : Attribute
    {
        private readonly string template;

        public string Template => template;

        public FileExTempl(string template)
        {
            this.template = template;
        }
    }
}
