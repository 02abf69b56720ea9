/*
 * Gives an entry class an explicit name that LicenseCacheEntry.TypeName returns instead of
 * deriving one.
 */
using System;

namespace Iron.Pdf.Extensions;

[AttributeUsage(AttributeTargets.Class)]
internal class LicenseTypeNameAttribute : Attribute
{
    private readonly string name;

    public string Name => name;

    public LicenseTypeNameAttribute(string name)
    {
        this.name = name;
    }
}
