/*
 * Converts three integer color fields into a three-element collection, masking and scaling each
 * value the same way before wrapping it.
 */
using IronPdf.Extensions;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    internal sealed class ColorComponentArray : oqlfza
    {
        internal ColorComponentArray(oqlfqm color)
            : this(color.kcojus, color.kcojur, color.kcojuq)
        {
        }

        internal ColorComponentArray(int first, int second, int third)
            : base(new oqlgat((first & oqlkwl.mkhgyn(25)) / oqlkwl.axbi(16)))
        {
            // The first value goes to the base constructor, so these Add calls append the other
            // two after it, in order.
            Add(new oqlgat((second & oqlkwl.mkhgyn(25)) / oqlkwl.axbi(16)));
            Add(new oqlgat((third & oqlkwl.mkhgyn(25)) / oqlkwl.axbi(16)));
        }
    }
}
