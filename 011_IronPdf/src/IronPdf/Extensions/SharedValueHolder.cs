/*
 * Holds a single value that all code can share, built once when the class first initializes.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal abstract class SharedValueHolder
    {
            /// <summary>
            /// Being static readonly, this is assigned only during type initialization and never
            /// replaced.
            /// </summary>
            public static readonly ywnekw SharedValue=new ywnekw(ywnenj.jkpsbk(ywnjqk.llstbl("ᖂᖝᖀᖝᖂᖇᖝᖀᖝᖁᖝᖁᖅ",58981), ywnjqh.llstbb(2124)));
    }
}
