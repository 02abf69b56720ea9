/*
 * Defines a class-only attribute that holds one string, fixed at construction and exposed
 * read-only through Value.
 */
using System;

namespace Iron.Pdf.Extensions
{
  [AttributeUsage(AttributeTargets.Class)]
  internal class ExtensionMarkerAttribute : Attribute
  {
    private readonly string value;

    public string Value
    {
      get
      {
        return value;
      }
    }

    public ExtensionMarkerAttribute(string value)
    {
      // Stored as given, with no check, so a null argument makes Value return null.
      this.value = value;
    }
  }
}
