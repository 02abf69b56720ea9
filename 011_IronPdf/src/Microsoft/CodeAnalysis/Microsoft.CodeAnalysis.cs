/*
 * Declares an attribute class with no members of its own.
 */
namespace Microsoft.CodeAnalysis {
    using System;
    internal sealed class EmbeddedAttribute : System.Attribute {
    }
}
