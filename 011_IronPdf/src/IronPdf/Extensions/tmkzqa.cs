/*
 * A tmkzpv item built from a tmkzmz container. It copies values from the container's fngkcw map,
 * wraps the container's wbosjr in a tmkzqo that shares the item's state, and keeps a flag read by
 * xaymfx and set by xaymfy.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class tmkzqa : tmkzpv
    {
        private static readonly byte[] igfpcm;

        private static readonly byte[] igfpcn;

        private static readonly byte[] igfpco;

        private static readonly byte[] igfpcp;

        private readonly tmkzqm igfpcq;

        private readonly tmkzqo igfpcr;

        private bool igfpcs;

        private readonly float igfpct;

        private readonly string igfpck = string.Empty;

        /// <summary>
        /// With a null source every field keeps its default: igfpct is zero, igfpcq and igfpcr are
        /// null, and igfpck is empty.
        /// </summary>
        public tmkzqa(tmkzsn state, tmkzmz source)
            : base(state)
        {
            if (source != null)
            {
                if (source.fngkcw != null && source.fngkcw[tmlesr.cilcds(459947)] != null)
                {
                    // The stored value must be a boxed float, otherwise the unboxing cast throws.
                    igfpct = (float)source.fngkcw[tmlesr.cilcds(459947)];
                }

                if (source.fngkcw != null && source.fngkcw[tmlesr.cilcds(459864)] != null)
                {
                    // Only the first element of the stored object array is used, and it must be a
                    // tmkzmv.
                    igfpcq = new tmkzqm(igfpce, (tmkzmv)((object[])source.fngkcw[tmlesr.cilcds(459864)])[tmless.cilcdv(0)]);
                }

                igfpcr = new tmkzqo(state, source.wbosjr);
                igfpck = source.fngkda;
            }
        }

        public bool xaymfx()
        {
            return igfpcs;
        }

        /// <summary>
        /// The new state is passed on to the tmkzqo as well, so it keeps using the same state as
        /// this item.
        /// </summary>
        public override void xcnefp(tmkzsn state)
        {
            base.xcnefp(state);
            igfpcr.xcnefp(igfpce);
        }

        public void xaymfy(bool value)
        {
            igfpcs = value;
        }
    }
}
