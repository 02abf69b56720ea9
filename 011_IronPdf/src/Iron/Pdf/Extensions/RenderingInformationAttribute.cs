/*
 * Class-only attribute that holds one string, set in the constructor and exposed read-only.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
class RenderingInformationAttribute : Attribute
{
    private readonly string information;

    public string Information => information;

    /// <summary>
    /// The value is stored unchecked, so null or empty strings pass through unchanged.
    /// </summary>
    public RenderingInformationAttribute(string information) => this.information = information;
}
