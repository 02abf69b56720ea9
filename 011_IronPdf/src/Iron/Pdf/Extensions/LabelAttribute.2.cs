/*
 * Defines an attribute for classes only that stores one string, readable through Value.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class LabelAttribute : Attribute
{
    private readonly string value;

    public string Value => value;

    public LabelAttribute(string value) => this.value = value;
}
