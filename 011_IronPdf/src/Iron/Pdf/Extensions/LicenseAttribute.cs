/*
 * A class-only attribute holding one string, fixed at construction and read back through Value.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class LicenseAttribute : Attribute
{
    private readonly string value;

    public string Value => value;

    public LicenseAttribute(string value)
    {
        this.value = value;
    }
}
