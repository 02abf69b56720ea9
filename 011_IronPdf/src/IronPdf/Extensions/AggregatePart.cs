/*
 * AggregatePart wraps two mumdzp parts and treats them as one, drawing second after first. utuxbd
 * first derives second.ncavep from first, then draws first, then calls ytmroz with offsets from
 * first's bounds and draws second. Each part is drawn inside its own ytmrqq/ytmrqn pair. yvgalg
 * reports first's bounds, with ulobdb set to both parts' ulobdd plus kwkixo.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class AggregatePart : mumdzp
    {
        protected mumdzp first;
        protected mumdzp second;

        public AggregatePart(mumdzp firstPart, mumdzp secondPart)
        {
            kwkixo = mumfwq.eyypbm(17);
            first = firstPart;
            second = secondPart;
        }

        public override System.Drawing.Image utuxbc(System.Drawing.Color bety, System.Drawing.Color betz)
        {
            // This part never renders to an image and always throws.
            throw new InvalidOperationException(mumfwt.eyypbu("", 62775));
        }

        public override mumdup utuxbd(mumebx beut, mumdtc beuu, mumdtc beuv)
        {
            // second.ncavep is set before either part is drawn, from first.ncavep, or adjusted
            // through ncaveu when second has one.
            if (second.ncaveu != null)
            {
                second.ncavep = first.ncavep + second.ncaveq - second.ncaveu.vqklww(mumfwq.eyypbk(6), second.ncavez);
            }
            else
            {
                second.ncavep = first.ncavep;
            }
            // first's bounds are read before first is drawn.
            mumdup bounds = first.yvgalg;
            beut.ytmrqq();
            first.utuxbd(beut, beuu, beuv);
            beut.ytmrqn();
            beut.ytmrqq();
            // The offset uses first's ulobdd plus kwkixo and first's ulobcv minus first.ncavep.
            beut.ytmroz(mumfwq.eyypbm(16), mumfwq.eyypbm(1), mumfwq.eyypbm(1), mumfwq.eyypbm(16), bounds.ulobdd + kwkixo, bounds.ulobcv - first.ncavep);
            second.utuxbd(beut, beuu, beuv);
            beut.ytmrqn();
            return yvgalg;
        }

        public override mumdup yvgalg
        {
            get
            {
                mumdup bounds = first.yvgalg;
                // ulobdb is the two ulobdd values plus kwkixo, so with values 10, 5 and 2 it
                // becomes 17.
                bounds.ulobdb = bounds.ulobdd + second.yvgalg.ulobdd + kwkixo;
                return bounds;
            }
        }
    }
}
