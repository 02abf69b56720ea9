/*
 * Declares an attribute, allowed only on classes, that holds one string set at construction.
 */
using System;
namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class ObfuscarAttribute : Attribute
{
    
    private readonly string value;

    
    public string Value => value;

    
    /// <summary>
    /// The string is stored as passed, with no check, so null is kept.
    /// </summary>
    public ObfuscarAttribute(string value) => this.value = value;
}
