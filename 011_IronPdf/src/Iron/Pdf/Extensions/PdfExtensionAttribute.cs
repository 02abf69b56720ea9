/*
 * Marks classes with a name string, set once by the constructor and read back through Name.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class PdfExtensionAttribute : Attribute
{
    private readonly string name;

    public string Name => name;

    public PdfExtensionAttribute(string name)
    {
        this.name = name;
    }
}
