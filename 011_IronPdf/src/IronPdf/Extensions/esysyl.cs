/*
 * Holds a name and a value. Name cannot change after construction, Value stays writable, and the
 * parameterless constructor leaves both null.
 */
using HtmlAgilityPack;

namespace IronPdf.Extensions
{
    internal sealed class esysyl
    {
        internal readonly string Name;
        internal string Value;

        internal esysyl()
        {

        }

        internal esysyl(string name)
            : this()
        {
            Name = name;
        }
        internal esysyl(string name, string value)
            : this(name)
        {
            Value = value;
        }
    }
}
