/*
 * Declares a sealed subclass whose constructor only passes one fixed lookup result to its base.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class NamedEntry : oqlfus
    {
        public NamedEntry()
            : base(oqlkwk.mkhgyn(272118))
        {
        }
    }
}
