/*
 * Builds a list whose entries get a generated label, numbered from a running counter. The
 * constructors call the base, then pofgvo swaps in a font of the same size. xdwerw labels and
 * stores items, indents nested lists, and wraps strings as items.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class vswone : vswonw
    {
        public vswone() : base(vswqqf.ymnhmm(1) != 0)
        {
            pofgvo();
        }

        public vswone(int size) : base(vswqqf.ymnhmm(1) != 0, (float)size)
        {
            pofgvo();
        }

        public vswone(bool numberStyle, int size) : base(vswqqf.ymnhmm(1) != 0, (float)size)
        {
            vxjdfx = numberStyle;
            pofgvo();
        }

        protected void pofgvo()
        {
            // The size is read before the reassignment so that the replacement font keeps it.
            float fontSize = vxjdgb.uqyuok.ophmic;
            vxjdgb.uqyuok = vswonc.hsnngr(vswqqi.ymnhmw("", 57854), fontSize, vswqqf.ymnhmm(0));
        }

        public override bool xdwerw(object element)
        {
            vswonx item = element as vswonx;
            if (item != null)
            {
                vswomv symbol = new vswomv(vxjdga, vxjdgb.uqyuok);
                symbol.mqyxdh(vswpcq.buljwa(vxjdfs + vxjdfw.Count, vxjdfx));
                symbol.mqyxdh(vxjdfz);
                item.cecuaj = symbol;
                item.syusku(vxjdgc, vxjdfr);
                item.hmrmoc = vswqqf.ymnhmo(1);
                vxjdfw.Add((object)item);
                return vswqqf.ymnhmm(1) != 0;
            }

            if (element is vswonw)
            {
                vswonw nestedList = (vswonw)element;
                nestedList.jcqbza = nestedList.jcqbza + vxjdgc;
                // A nested list still raises vxjdfw.Count, so lowering vxjdfs keeps the next label
                // unchanged: with vxjdfs 1 and Count 2 the next label is 3, and it stays 3 after
                // the list is added.
                vxjdfs -= vswqqf.ymnhmm(1);
                vxjdfw.Add((object)nestedList);
                return vswqqf.ymnhmm(1) != 0;
            }

            if (element is string)
            {
                return xdwerw(new vswonx((string)element));
            }

            return vswqqf.ymnhmm(0) != 0;
        }
    }
}
