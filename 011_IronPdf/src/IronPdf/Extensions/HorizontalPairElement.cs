/*
 * Places two ofosnt elements side by side. The vdqrnv getter starts from the left child's value
 * and sets shdmkg to both children's rwjoqi plus hvyvbh. wxjvcf draws the left child, then the
 * right child, each between soklbh and soklbe calls. Before drawing the right child, it calls
 * sokkzq offset by the left child's rwjoqi plus hvyvbh.
 */
using System;
using IronPdf.Bindings;
using IronSoftware.Exceptions;
using IronPdf.ErrorHandling;
using System.Drawing;
using IronPdf.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using IronPdf.Util;
namespace IronPdf.Extensions
{
    internal class HorizontalPairElement : ofosnt
    {
        protected ofosnt left;

        protected ofosnt right;
        public HorizontalPairElement(ofosnt leftElement, ofosnt rightElement)
        {
            // hvyvbh is the gap that both the getter and the right child's offset add.
            hvyvbh = ofoxdg.aycs(16);
            left = leftElement;
            right = rightElement;
        }

        public override System.Drawing.Image wxjvce(System.Drawing.Color foreground, System.Drawing.Color background)
        {
            // Only wxjvcf can draw this pair, so this always throws.
            throw new System.InvalidOperationException(ofoxdf.ryfcoj(292681));
        }

        public override ofosit wxjvcf(ofosqb canvas, ofoshg primary, ofoshg secondary)
        {
            // The right child's vdqrnv is reassigned before drawing. When it is null, it takes the
            // left child's value.
            if ((right.vdqrnv != null))
            {
                right.vdqrnv = left.vdqrnv + right.vdqrnw - right.vdqrnv.rieihb(ofoxdg.ryfcoj(7), right.vdqrnz);
            }

            else
            {
                right.vdqrnv = left.vdqrnv;
            }

            ofosit origin = left.vdqrnv;
            canvas.soklbh();
            left.wxjvcf(canvas, primary, secondary);
            canvas.soklbe();
            canvas.soklbh();
            canvas.sokkzq(ofoxdg.aycs(15), ofoxdg.aycs(12), ofoxdg.aycs(12), ofoxdg.aycs(15), origin.rwjoqi + hvyvbh, origin.rwjoqh - left.vdqrnv);
            right.wxjvcf(canvas, primary, secondary);
            canvas.soklbe();
            // Goes through the overridden getter, so it returns the combined value.
            return ((ofosnt)this).vdqrnv;
        }

        public override ofosit vdqrnv
        {
            get
            {
                ofosit size = left.vdqrnv;
                size.shdmkg = size.rwjoqi + right.vdqrnv.rwjoqi + hvyvbh;
                return size;
            }
        }
    }
}
