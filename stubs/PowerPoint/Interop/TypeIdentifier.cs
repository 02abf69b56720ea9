// Stands in for PowerPoint's interop assembly: part of the build, not of PowerPoint.
// 001's interop files carry [TypeIdentifier], which makes the compiler treat them as types
// embedded from a primary interop assembly; in a referenced assembly such types are hidden and
// every use of them fails (CS1748). Built here as this assembly's own types, the name resolves to
// these plain attributes in the files' own namespaces, so the types stay visible to 001 and 008.
namespace Microsoft.Office.Core
{
    internal sealed class TypeIdentifierAttribute : System.Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    internal sealed class TypeIdentifierAttribute : System.Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
