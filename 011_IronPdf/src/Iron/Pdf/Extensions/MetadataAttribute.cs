/*
 * Class-only attribute holding one string, fixed at construction and exposed read-only through
 * Value.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class MetadataAttribute : Attribute
{
    private readonly string value;

    public string Value => value;

    public MetadataAttribute(string value)
    {
        this.value = value;
    }
}
