/*
 * Defines an attribute that attaches one string, set once by its constructor and then read-only,
 * to a class.
 */
using System;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// AllowMultiple keeps its default of false, so each class carries at most one tag.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
        class TagAttribute : Attribute
        {
            private readonly string value;
            public string Value
            {
                get
                {
                    return value;
                }
            }
            public TagAttribute(string value)
            {
                this.value = value;
            }
        }
}
