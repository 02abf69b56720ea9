/*
 * Defines an attribute that tags a class with one string, readable through Value.
 */
using System;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Only classes can carry it, and at most once each.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
internal class StringValueAttribute : Attribute
{
    private readonly string value;

    public string Value => value;
    public StringValueAttribute(string value)
    {
        this.value = value;
    }
}
