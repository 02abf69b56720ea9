/*
 * Same shape as esyqvc, but ombiih returns the result of calling xlnsqm on the given value with
 * the operand stored at construction.
 */
using System.Runtime.CompilerServices;
using IronPdf.Imaging;

namespace IronPdf.Extensions
{
    internal sealed class esyqvd : esyqva
    {
        public esyqvd(esyquo operand)
        {
            _operand = operand;
        }

        public esyquu ombiih(esyquu value)
        {
            return value.xlnsqm(_operand);
        }

        protected readonly esyquo _operand;
    }
}
