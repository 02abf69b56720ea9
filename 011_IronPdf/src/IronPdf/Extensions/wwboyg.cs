/*
 * List subclass whose axzw passes this list to a new wwboyg constructor.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class wwboyg<a> : List<a>
    {
        public wwboyg<a> axzw()
        {
            return new wwboyg<a>(this);
        }
    }
}
