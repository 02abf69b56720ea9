/*
 * Extension methods over document and node types: one lazily yields the images found in each part
 * of a document, the others test a node's concrete type and strip wrapper nodes. ExtractImages
 * walks document.hwnkwi and passes each part to wxevgs.jbycnz, yielding every image in turn.
 * Unwrap follows wxfafs.lhjahi until it reaches a node that is not a wxfafs, or null. The type
 * checks hold no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal static class DocumentImageExtensions
    {
        /// <summary>
        /// Because this is an iterator, the null check and its exception run only when enumeration
        /// starts, not when the method is called.
        /// </summary>
        public static IEnumerable<Image> ExtractImages(this wxfaae document)
        {
            if (document is null)
            {
                throw new ArgumentNullException("Input",
@"
D{-5=$u<O.m78#j\uBMk}3h+Yab1wx*gly2LI]4_/GfdJ0'@ZK[CpH`~F%^v9""cA>(;6Sz|!V,PsTWrUQ&)NiX? 
:o?SZ_aeDhoYunvj4CJ<AOdtHpkQyP$g*Vc).rs-0M""HlF#GK{mP_N?31(>w+B[E;No\q@ITx
5l_y'LYyfyGRzA6k:XuitDP}WFbKm2XOAN gmB/Z""x^Q?.0{;va, 18>7NM`
netpsVw%4ZU#]$23q%9Cf|LjEJ3T9'd[Ob6<5&V7cneM~!@o\(KjBSUaL*+
R5H)=}iS~jr-3(#-irY+z]X6Gr4E%!%6d0q[})U9B]BC5f Y\B8^-Sbs8e&l""
w1h=zu/{$&yWZa2.RJ'%{#|QI,\1:BX|V
hpY;.@{(w+*7jm""1nU=lN/9c3Xk OEv8>7S+kz^
8NJ1Q5WT .$aGV[xr2d^c!:C-S,`#E_p|&a-+Z]{Fq(YR<,|(+r~>JMK}gyI'tu07*pWi""qi
`ha,s$p5o;j(q3wiOXMlyE\xfF52g!w}cLm<.'UyF8+ZJ1rQ#HX'oq~`FPIc3DAS\VB?6HJu)d~
S");
            }

            foreach (wxfaaz part in document.hwnkwi)
            {
                // Each part is passed with a null second argument, and images are yielded one at a
                // time rather than collected first.
                foreach (Image image in wxevgs.jbycnz(part, null))
                {
                    yield return image;
                }
            }
        }
    }

    internal static class NodeTypeExtensions
    {
        /// <summary>
        /// For a wxfafs wrapping a wxfafs that wraps a wxfaab, two recursive steps return the
        /// wxfaab; a null node returns null.
        /// </summary>
        public static wxfaak Unwrap(this wxfaak node)
        {
            if (node != null && IsWrapper(node))
            {
                // If lhjahi is null, the next call returns null.
                return Unwrap(((wxfafs) node).lhjahi);
            }

            return node;
        }

        /// <summary>
        /// These checks use "is", so they return false for null and true for derived types.
        /// </summary>
        public static bool IsKind1(this wxfaak node)
        {
            return node is wxezzw;
        }

        public static bool IsKind2(this wxfaak node)
        {
            return node is wxezzx;
        }

        public static bool IsKind3(this wxfaak node)
        {
            return node is wxfaab;
        }

        public static bool IsKind4(this wxfaak node)
        {
            return node is wxfaal;
        }

        public static bool IsKind5(this wxfaak node)
        {
            return node is wxfaan;
        }

        public static bool IsKind6(this wxfaak node)
        {
            return node is wxfaaq;
        }

        public static bool IsKind7(this wxfaak node)
        {
            return node is wxfaas;
        }

        public static bool IsKind8(this wxfaak node)
        {
            return node is wxfaav;
        }

        public static bool IsKind9(this wxfaak node)
        {
            return node is wxfabd;
        }

        public static bool IsWrapper(this wxfaak node)
        {
            return node is wxfafs;
        }

        public static bool IsKind10(this wxfaak node)
        {
            return node is wxfabg;
        }
    }
}
