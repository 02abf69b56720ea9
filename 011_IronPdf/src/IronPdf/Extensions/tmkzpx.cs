/*
 * A sealed tmkznc writer that gathers converted elements into a tmkzsn state and serializes that
 * state through tmkzqw. Callers create it with xogedm, which registers it with the document. Each
 * element passed to xogedu is converted by the state's tmkzpw and appended. When ijugwt is set,
 * xogedv hands ijugww to the state, runs the base logic and then starts a fresh state. The writing
 * methods build a new tmkzqw from ijugws, register any processors and pass it the current state.
 * Page margins, headers and footers are forwarded to the state's gfbtcq object.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tmkzpx : tmkznc
    {
        /// <summary>
        /// This field is replaced in xogedv. Items added before that call are no longer reachable
        /// from here afterwards.
        /// </summary>
        private tmkzsn state;

        protected tmkzpx(tmkzna document, Stream stream)
            : base(document, stream)
        {
            // The writer registers itself with the document before its state exists. Any callback
            // from sshglr during construction would therefore see a null state.
            document.sshglr(this);
            state = new tmkzsn();
        }

        public override bool xogedu(tmkznm element)
        {
            // When ijugwv is set, the element is refused without being converted. The method
            // returns the same comparison result as the empty-conversion case below.
            if (ijugwv)
            {
                return tmless.cilcdv(0) != 0;
            }

            // The state supplies the converter, so the created items share this writer's current
            // state.
            tmkzps[] elements = state.gfbtct().tvphto(element);
            if (elements == null || elements.Length == 0)
            {
                return tmless.cilcdv(0) != 0;
            }

            foreach (var item in elements)
            {
                // Null slots left unset by tvphto are skipped so that they never reach gfbtcn.
                if (item != null)
                {
                    state.gfbtcn(item);
                }
            }

            return tmless.cilcdv(2) != 0;
        }

        public override void xogedv()
        {
            if (ijugwt)
            {
                // The state receives ijugww before the base close runs. The state is then
                // replaced, so later writes use the fresh, empty state.
                state.gfbtcy(ijugww);
                base.xogedv();
                state = new tmkzsn();
            }
        }

        public tmkzsp xogedl()
        {
            return state.gfbtcr();
        }

        /// <summary>
        /// The constructor is protected, so this static method is how callers obtain an instance.
        /// </summary>
        public static tmkzpx xogedm(tmkzna document, Stream stream)
        {
            return new tmkzpx(document, stream);
        }

        public void xogedn(Stream stream)
        {
            xogedo(stream, null);
        }

        public void xogedo(Stream stream, tmkzpr[] processors)
        {
            if (!ijugwt)
            {
                // Writing is refused with a tmkznb unless ijugwt is set.
                throw new tmkznb(tmlesr.cilcds(460598));
            }

            // A new tmkzqw is built for every write. Processors are registered in array order, and
            // a null array means none are used.
            tmkzqw writer = new tmkzqw(ijugws);
            if (processors != null)
            {
                foreach (var processor in processors)
                {
                    writer.uannoh(processor);
                }
            }

            writer.uannoz(stream, state);
        }

        public void xogedp(tmkznm element, FileStream file)
        {
            xogedq(element, file, null);
        }

        public void xogedq(tmkznm element, FileStream file, tmkzpr[] processors)
        {
            // Unlike xogedo and xogeds, this path does not check ijugwt before writing the given
            // element to the file.
            tmkzqw writer = new tmkzqw(ijugws);
            if (processors != null)
            {
                foreach (var processor in processors)
                {
                    writer.uannoh(processor);
                }
            }

            writer.uannpa(element, file, state);
        }

        public void xogedr(Stream stream, tmkzqu options)
        {
            xogeds(stream, options, null);
        }

        public void xogeds(Stream stream, tmkzqu options, tmkzpr[] processors)
        {
            if (!ijugwt)
            {
                throw new tmkznb(tmlesr.cilcds(459969));
            }

            tmkzqw writer = new tmkzqw(ijugws);
            if (processors != null)
            {
                foreach (var processor in processors)
                {
                    writer.uannoh(processor);
                }
            }

            writer.uannpb(stream, state, options);
        }

        public override bool xogedw()
        {
            // Appends a tmkzqb item directly to the state, the same item type that tvphto produces
            // for one of the container keys.
            state.gfbtcn(new tmkzqb(state));
            return tmless.cilcdv(2) != 0;
        }

        public override void xogedx()
        {
            // The base logic runs first, and gfbtcv is called on the state afterwards.
            base.xogedx();
            state.gfbtcv();
        }

        public override void xogedy()
        {
            // Passing null here clears the same slot that the ubmjqp setter fills. xogedz does the
            // same for ubmjqq.
            state.gfbtcq().fsxrdg(null);
        }

        public override void xogedz()
        {
            state.gfbtcq().fsxrdh(null);
        }

        public override void xogeea()
        {
        }

        public void xogedt(bool value)
        {
            state.gfbtcx(value);
        }

        public override bool xogeeb(float left, float top, float right, float bottom)
        {
            // Each edge is multiplied by tmless.cilcdy(93) and then cast to int, which truncates
            // toward zero. Left, top, right and bottom go to ovfogw, ovfogx, ovfogy and ovfogv
            // respectively.
            state.gfbtcq().fsxrdd().ovfogw((int)(left * tmless.cilcdy(93)));
            state.gfbtcq().fsxrdd().ovfogx((int)(top * tmless.cilcdy(93)));
            state.gfbtcq().fsxrdd().ovfogy((int)(right * tmless.cilcdy(93)));
            state.gfbtcq().fsxrdd().ovfogv((int)(bottom * tmless.cilcdy(93)));
            return tmless.cilcdv(2) != 0;
        }

        public override bool xogeec(tmkzoi value)
        {
            state.gfbtcq().fsxrdd().ovfoha(value);
            return tmless.cilcdv(2) != 0;
        }

        public override tmkznk ubmjqp
        {
            set
            {
                state.gfbtcq().fsxrdg(value);
            }
        }

        public override tmkznk ubmjqq
        {
            set
            {
                state.gfbtcq().fsxrdh(value);
            }
        }

        public override int ubmjqr
        {
            set
            {
            }
        }
    }
}
