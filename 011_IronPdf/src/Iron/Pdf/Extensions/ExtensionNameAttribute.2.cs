/*
 * Class-only attribute holding one read-only string name, stored unvalidated from its constructor.
 */
using System;
namespace Iron.Pdf.Extensions;
[AttributeUsage(AttributeTargets.Class)]
internal class ExtensionNameAttribute : Attribute
{
    public string Name { get; }
    public ExtensionNameAttribute(string value)
    {
        Name = value;
    }
}
