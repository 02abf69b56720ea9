/*
 * Holds a name and two optional strings; ToString joins them into one comma-separated line.
 */
using System;
using System.Text;

namespace IronPdf.Extensions

{
    internal sealed class NamedPair
    {
        public string First;

        public string Second;

        public string Name;

        internal NamedPair(String name)
        {
            Name = name;
            First = null;
            Second = null;
        }

        internal NamedPair(String name, String first, String second)
        {
            Name = name;
            First = first;
            Second = second;
        }

        public override String ToString()
        {
            // Only an empty name with both strings unset gives an empty string; a null name falls
            // through to the general format.
            if (First == null && Second == null && Name != null && Name.Equals(""))
            {
                return "";
            }

            // Second is written before First: name "n", first "a", second "b" gives "n, b, a)".
            return new System.Text.StringBuilder("").Append(Name).Append(", ").Append(Second).Append(", ").Append(First).Append(")").ToString();
        }
    }
}
