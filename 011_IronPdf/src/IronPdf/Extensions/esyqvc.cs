/*
 * Holds one esyquo operand fixed at construction; through esyqva's ombiih it returns the result of
 * calling xlnsql on the given value with that operand.
 */
using System.Runtime.CompilerServices;
using IronPdf.Imaging;

namespace IronPdf.Extensions
{
    internal sealed class esyqvc : esyqva
    {
        public esyqvc(esyquo operand)
        {
            _operand = operand;
        }

        public esyquu ombiih(esyquu value)
        {
            return value.xlnsql(_operand);
        }

        protected readonly esyquo _operand;
    }
}
