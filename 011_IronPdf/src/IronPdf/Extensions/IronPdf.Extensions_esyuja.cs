/*
 * Ignores the current tokens and always returns a one-element array holding root, through one
 * shared instance made by the private constructor.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class esyuja : esyuit
    {
        public static readonly esyuja swkigr = new esyuja();
        private esyuja()
        {
        }
        public override IEnumerable<esyuif> yfyjdp(esyuif root, IEnumerable<esyuif> current, bool errorWhenNoMatch)
        {
            esyuif[] array = new esyuif[1];
            array[0] = root;
            return array;
        }
    }
}
