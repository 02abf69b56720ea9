/*
 * Class-only attribute holding one string key, set once by its constructor.
 */
using System;
namespace Iron.Pdf.Extensions;
[AttributeUsage(AttributeTargets.Class)]
internal class ExtensionKeyAttribute : Attribute
{
    public string Key { get; }
    public ExtensionKeyAttribute(string value)
    {
        Key = value;
    }
}
