/*
 * Defines an attribute usable only on classes that keeps a string label, set once at construction
 * and exposed read-only.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class ClassLabelAttribute : Attribute {
        private readonly string label;

        public string Label => label;

        public ClassLabelAttribute(string label)
        {
            this.label = label;
        }
}
