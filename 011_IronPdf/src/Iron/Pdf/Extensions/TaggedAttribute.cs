/*
 * Defines a class-only attribute holding one string, plus a static lookup that maps certain
 * integer keys to fixed integers.
 */
namespace Iron.Pdf.Extensions
{
    using System;

    [AttributeUsage( AttributeTargets.Class )]
    internal class TaggedAttribute : Attribute
    {
        readonly string value;

        public string Value => value;

        public TaggedAttribute(string text) => value = text;

        internal static int Lookup(int key)
        {
            // Keys missing from the table return -1, the same as key 17; for example, Lookup(20)
            // returns 10.
            int code, input = key; code = input; return code switch { 17 => -1, 14 => -3, 19 => -14, 11 => -15, 20 => 10, 22 => -30, 24 => -27, 29 => -17, 27 => -13, 28 => -6, 31 => -7, _ => -1 }
            ;
        }
    }
}
