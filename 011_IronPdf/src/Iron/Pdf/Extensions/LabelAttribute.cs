/*
 * Class-only attribute that holds one string label, set once in the constructor and read through
 * Label.
 */
using System;
using System.Collections.Concurrent;
using System.Web;
using System.Diagnostics.CodeAnalysis;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class LabelAttribute : Attribute
{
    private readonly string? label;

    public string? Label => label;

    public LabelAttribute(string label)
    {
        this.label = label;
    }
}
