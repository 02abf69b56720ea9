/*
 * Holds one name and its value. Name is fixed once constructed, while Value stays writable. The
 * chained constructors leave either field null when it is not supplied.
 */
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
namespace IronPdf.Extensions
{
    sealed class NameValuePair
    {
        internal readonly string Name;
        internal string Value;
        internal NameValuePair()
        {
        }
        internal NameValuePair(string name)
          : this()
        {
            Name = name;
        }
        internal NameValuePair(string name, string value)
          : this(name)
        {
            Value = value;
        }
    }
}
