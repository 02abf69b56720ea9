/*
 * Drives a shared dtthhj context from a counter and an active flag. Each xkpraw call picks a
 * branch by that flag: it may swap context.mktaun for one of two stored targets, updates mktaun,
 * mktaug and mktaue, and then writes a start and end pair into context.mktarc starting at counter.
 * xkprax notifies mktaun when mktarr is set and advances counter. adej exposes the flag that
 * xkpraw last set.
 */
namespace IronPdf.Extensions
{
    internal partial class dtthig
    {
        private dtthhj context;

        private int counter;

        /// <summary>
        /// Chooses which branch xkpraw takes and the width of the range it records.
        /// </summary>
        private bool active;

        private bool secondary;

        private dtthiq defaultTarget;

        private dtthiq alternateTarget;

        public dtthig(dtthhj to)
        {
            // Assigned before xkpray runs, so that call sees the passed context.
            context = to;
            xkpray();
        }

        public void xkpraw()
        {
            if (active)
            {
                active = dttmln.egwpxv(0) != 0;
                context.mktaun.mpsblt(dttmln.egwpxv(0) != 0);
                context.mktaug.dqriwl(dttmln.egwpxv(5));
                context.mktaue.lyqakm(dttmln.egwpxv(5));
            }
            else
            {
                // The target is swapped only while mktarr is set and mktase is null.
                if (context.mktarr && context.mktase == null)
                {
                    if (context.mktart && context.mktarx)
                    {
                        context.mktaun = alternateTarget;
                        active = dttmln.egwpxv(2) != 0;
                    }
                    else if (context.mktarv)
                    {
                        context.mktaun = defaultTarget;
                    }
                    else
                    {
                        context.bwwxsj(dttmln.egwpxv(60));
                    }
                }

                context.mktauk.ttdksv();
                context.mktauf.ffhotf();
                if (!context.mktarn)
                {
                    context.mktaul.xcqdbz();
                    if (context.mktarr)
                    {
                        context.mktaun.mpsblt(active);
                    }

                    context.mktaug.dqriwl(active ? dttmln.egwpxv(22) : dttmln.egwpxv(0));
                    context.mktaue.lyqakm(dttmln.egwpxv(0));
                }
            }

            // With no mktarc, no range is written.
            if (context.mktarc == null)
            {
                return;
            }

            context.mktarc.wnkppu = counter;
            // The end offset added to counter depends on active.
            context.mktarc.wnkppv = counter + (active ? dttmln.egwpxv(5) : dttmln.egwpxv(2));

            if (!context.mktarm)
            {
                return;
            }

            // Widened further only when mktarm is set and mktauh.adep() returns false.
            if (!context.mktauh.adep())
            {
                context.mktarc.wnkppv += context.mktarx ? dttmln.egwpxv(5) : dttmln.egwpxv(2);
            }
        }

        public void xkprax()
        {
            if (context.mktarr)
            {
                context.mktaun.mpsblw();
            }

            // Advances the start that the next xkpraw call writes to wnkppu.
            counter += dttmln.egwpxv(2);
        }

        public bool adej()
        {
            return active;
        }
    }
}
