/*
 * Combines two curalj elements into one: drawing renders first, then second, offset by first's
 * yiofpp plus the spacing atddio. The combined bounds keep first's box and set yiofpn to both
 * yiofpp values plus that spacing.
 */
using System;
using System.Drawing;
using IronPdf;
using IronPdf.Extensions;

namespace IronPdf.Extensions {
    internal sealed class curalp : curalj {
        protected curalj first;

        protected curalj second;

        public curalp(curalj first, curalj second) {
            // The same spacing value feeds both the xyrfdw bounds and the drawing offset for
            // second.
            atddio = curcik.emplcx(17);
            this.first = first;
            this.second = second;
        }

        public override Image xnvtcx(Color foreColor, Color backColor) {
            // Always throws, so the only way to render this composite is xnvtcy.
            throw new InvalidOperationException(curcin.empldf("", 58572));
        }

        public override curagj xnvtcy(curanr target, curaew options, curaew parentOptions) {
            var metrics = second.khdsej;
            // Sets second's khdsee from first's before either element is drawn. Without khdsej,
            // the value is copied unchanged.
            if (metrics != null) {
                second.khdsee = first.khdsee + second.khdsef - second.khdsej.tmfdrf(curcik.emplcv(3), second.khdseo);
            }
            else {
                second.khdsee = first.khdsee;
            }

            curagj bounds = first.xyrfdw;

            target.xkpcme();
            first.xnvtcy(target, options, parentOptions);
            target.xkpcmb();

            // Second is drawn within its own xkpcme/xkpcmb pair, so the xkpckn offset is applied
            // only inside that bracket.
            target.xkpcme();
            target.xkpckn(curcik.emplcx(16), curcik.emplcx(1), curcik.emplcx(1), curcik.emplcx(16), bounds.yiofpp + atddio, bounds.yiofph - first.khdsee);
            second.xnvtcy(target, options, parentOptions);
            target.xkpcmb();

            // Returns the combined bounds, not either element's draw result.
            return xyrfdw;
        }

        public override curagj xyrfdw {
            get {
                curagj bounds = first.xyrfdw;
                bounds.yiofpn = bounds.yiofpp + second.xyrfdw.yiofpp + atddio;
                return bounds;
            }
        }
    }
}
