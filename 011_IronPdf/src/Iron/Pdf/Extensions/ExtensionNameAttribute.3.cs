/*
 * Attribute for classes that holds one name string, set once and read back through a get-only
 * property.
 */
using System;

namespace Iron.Pdf.Extensions;

#nullable disable
[AttributeUsage(AttributeTargets.Class)]
internal class ExtensionNameAttribute : System.Attribute
{
    readonly string name;
    public string Name
    {
        get => this.name;
    }

    /// <summary>
    /// The name is stored as given; null or empty values are not rejected.
    /// </summary>
    public ExtensionNameAttribute(string name) => this.name = name;
}
