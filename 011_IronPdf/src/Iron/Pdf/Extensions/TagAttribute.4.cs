/*
 * Class-only attribute holding one string, fixed at construction and exposed through Tag.
 */
#nullable enable

using System;

namespace Iron.Pdf.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    class TagAttribute : Attribute
    {
        private readonly string tag;

        public TagAttribute(string tag) => this.tag = tag;

        public string Tag => tag;
    }

}
