/*
 * Combines two dttkaw parts, placing the right part after the left one with a clesta gap between
 * them. Drawing first sets the right part's hycsjt, then draws each part between its own pvlvuw
 * and pvlvux calls on the canvas.
 */
using dttkaw = IronPdf.Extensions.dtthxh;
using IronPdf.Extensions;
using dttkcz = IronPdf.Extensions.dttqdt;
using dttkbh = IronPdf.Extensions.dtthxg;
using dttkbp = System.Drawing.Image;
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    class dttkbc : dttkaw
    {
        
        protected dttkaw leftPart;
        
        protected dttkaw rightPart;
        public dttkbc(dttkaw left, dttkaw right) {
            clesta = dttmln.agap(16);
            leftPart = left;
            rightPart = right;
        }

        public override dttkdh xqlxyu {
            get {
                dttkdh leftSize = leftPart.xqlxyu;
                dttkdh size = leftSize;
                // vupiir is the sum of both parts' tubflh plus the gap. For example, tubflh values
                // of 30 and 20 with a gap of 5 give 55.
                size.vupiir = size.tubflh + rightPart.xqlxyu.tubflh + clesta;
                return size;
            }
        }
        public override dttkdh xavrwb(dttkcz canvas, dttkbp primary, dttkbp secondary) {
            // This runs before either part is drawn, so the right part is drawn with its updated
            // hycsjt.
            if (rightPart.hycsjp != null) rightPart.hycsjt = leftPart.hycsjt + rightPart.hycsjs - rightPart.hycsjp.xxwlmk(dttmln.egwpxv(5), rightPart.hycsjr); else
                rightPart.hycsjt = leftPart.hycsjt;
            dttkdh leftSize = leftPart.xqlxyu;
            canvas.pvlvuw();
            leftPart.xavrwb(canvas, primary, secondary);
            canvas.pvlvux();
            canvas.pvlvuw();
            // The offset moves the right part past the left part's tubflh plus the gap.
            canvas.pvlvvv(dttmln.agap(15), dttmln.agap(12), dttmln.agap(12), dttmln.agap(15), leftSize.tubflh + clesta, leftSize.bciipw - leftPart.hycsjt);
            rightPart.xavrwb(canvas, primary, secondary);
            canvas.pvlvux();
            return xqlxyu;
        }
        public override System.Drawing.Image xavrwc(System.Drawing.Color foreground, System.Drawing.Color background) {
            // This method always throws.
            throw new InvalidOperationException(dttmlo.bbcvlm("", 59483));
        }
    }
}
