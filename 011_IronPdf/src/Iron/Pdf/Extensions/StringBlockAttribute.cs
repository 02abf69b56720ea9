/*
 * Class-only attribute that carries one string, fixed when the attribute is constructed and read
 * back through Value.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class StringBlockAttribute : Attribute  
{
    private readonly string value;

    public string Value => value;

    public StringBlockAttribute(string value)
    {
        this.value = value;
    }
}
