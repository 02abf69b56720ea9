/*
 * Builds one curajw group from a run of named elements and hands it to giskhy.ylkpdq().dcxpki,
 * reporting to a curaiw sink along the way. ylqcnx is the core: it compares each element's ilbhgv
 * name with strings from curcin.empldf and writes settings onto currentGroup or onto currentItem,
 * the entry that currentGroup.teaghd returns for the running itemIndex. ylqcnz raises nestingDepth
 * and ylqcnw lowers it. When a group exists and the depth is back to zero, ylqcnw sends groupCount
 * and the group's teaghe() to the sink and passes the group on. The sink must be set through the
 * context constructor or ylqcoa before that moment.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class curajl : curajg
    {
        /// <summary>
        /// Only assigned when an item-selecting element runs its loop, from
        /// currentGroup.teaghd(itemIndex); every item-level branch in ylqcnx dereferences it and
        /// throws NullReferenceException while it is still null.
        /// </summary>
        private curajy currentItem;

        /// <summary>
        /// Zeroed by the branch for curcin.empldf("", 60426), raised inside the 58288 branch's
        /// loop, and sent as text to the sink when the depth returns to zero.
        /// </summary>
        private int groupCount;

        /// <summary>
        /// Changed only by ylqcnz (up) and ylqcnw (down), and zeroed inside the 58288 branch's
        /// loop; ylqcnw compares it with exactly zero, so a count that goes below zero never
        /// reports.
        /// </summary>
        private int nestingDepth;

        /// <summary>
        /// Receives the iohqxz report in ylqcnw; the parameterless constructor leaves it null, so
        /// ylqcnw would throw there unless ylqcoa assigned it first.
        /// </summary>
        private curaiw sink;

        /// <summary>
        /// Assigned only in the 58288 branch's loop, as a new curajw built on giskhy.ylkpdq(); it
        /// is never cleared, so once set it stays non-null for every later ylqcnu and ylqcnw call.
        /// </summary>
        private curajw currentGroup;

        /// <summary>
        /// Starts at -1 and is raised once per item-selecting element before it indexes
        /// currentGroup.teaghd; the 58288 branch's loop can set it back to -1 for a new group.
        /// </summary>
        private int itemIndex = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="curajl" /> class.
        /// </summary>
        public curajl() : base(null)
        {
        }

        /// <summary>
        /// Takes the sink from context.ylkpdm() at once, so ylqcnw can report without a prior
        /// ylqcoa call.
        /// </summary>
        public curajl(curaix context) : base(context)
        {
            this.sink = context.ylkpdm();
        }

        /// <summary>
        /// Hands the current group, if one has been created, to giskhy.ylkpdq().dcxpki without
        /// checking nestingDepth and without reporting to the sink; the return value comes from
        /// curcik.emplcv(1) compared against zero.
        /// </summary>
        public override bool ylqcnu()
        {
            if (this.currentGroup != null)
            {
                this.giskhy.ylkpdq().dcxpki(this.currentGroup);
            }
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Ignores its argument and changes no state.
        /// </summary>
        public override bool ylqcnv(int value)
        {
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Closing counterpart of ylqcnz: it lowers the depth first, so the report and hand-off
        /// happen on the call that brings the depth to exactly zero.
        /// </summary>
        public override bool ylqcnw()
        {
            this.nestingDepth -= curcik.emplcv(1);
            if (this.currentGroup != null && this.nestingDepth == 0)
            {
                // Both values are sent as strings: groupCount through int.ToString and the group's
                // teaghe() through its own ToString.
                this.sink.iohqxz(this.groupCount.ToString(), this.currentGroup.teaghe().ToString());
                this.giskhy.ylkpdq().dcxpki(this.currentGroup);
            }
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Dispatches on the element's name through an if/else-if chain in which only the first
        /// matching name acts, and both string comparisons are ordinal because they use
        /// string.Equals(string). Each branch can set handled and result; a later block can add
        /// giskhy.ylkpew handling, and when nothing set handled, giskhy.ylkpdh() decides the
        /// result.
        /// </summary>
        public override bool ylqcnx(curajr element)
        {
            bool result = curcik.emplcv(1) != 0;
            bool handled = curcik.emplcv(0) != 0;
            // Read before any check; if ilbhgv is null, the Equals calls below throw whenever
            // either giskhy.ylkpeb() or giskhy.ylkpea() is true.
            string name = element.ilbhgv;
            // All name matching against group and item settings happens only while giskhy.ylkpeb()
            // is true; otherwise only the ylkpea block and the fallback below can affect the
            // result.
            if (this.giskhy.ylkpeb())
            {
                handled = curcik.emplcv(1) != 0;
                // Starts a fresh count by setting groupCount from curcik.emplcv(0); it touches
                // neither currentGroup nor itemIndex.
                if (name.Equals(curcin.empldf("", 60426)))
                {
                    result = curcik.emplcv(1) != 0;
                    this.groupCount = curcik.emplcv(0);
                }
                else if (name.Equals(curcin.empldf("", 60888)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58288)))
                {
                    handled = curcik.emplcv(1) != 0;
                    // The state value is XORed with curcik.emplcv(2880) on each pass and
                    // dispatched until case 179 sets done; any unmatched value restarts from
                    // curcik.emplcv(94). The cases can create currentGroup, reset itemIndex, raise
                    // groupCount, set teaghl and zero nestingDepth, but which of them run and in
                    // what order depends on what curcik.emplcv returns.
                    int state = curcik.emplcv(94);
                    bool done = false;
                    while (!done)
                    {
                        state ^= curcik.emplcv(2880);
                        switch (state)
                        {
                            case 172:
                                this.itemIndex = -1;
                                state = 1;
                                break;
                            case 173:
                                state = 2;
                                break;
                            case 174:
                                this.groupCount += curcik.emplcv(1);
                                state = 29;
                                break;
                            case 175:
                                this.currentGroup.teaghl(curcik.emplcv(0));
                                state = 3;
                                break;
                            case 176:
                                // The only place currentGroup is created, so the group-level and
                                // item-level branches below rely on this case having run for an
                                // earlier element.
                                this.currentGroup = new curajw(this.giskhy.ylkpdq());
                                state = 0;
                                break;
                            case 177:
                                result = curcik.emplcv(1) != 0;
                                state = curcik.emplcv(91);
                                break;
                            case 178:
                                this.nestingDepth = curcik.emplcv(0);
                                state = 30;
                                break;
                            case 179:
                                done = true;
                                break;
                            default:
                                state = curcik.emplcv(94);
                                break;
                        }
                    }
                }
                else if (name.Equals(curcin.empldf("", 61032)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58410)))
                {
                    // Chooses the teaghl argument: curcik.emplcv(1) only when element.ilbhgx is
                    // true and ilbhhb equals curcin.empldf("", 60993), otherwise curcik.emplcv(0).
                    // Both calls dereference currentGroup.
                    if (element.ilbhgx && element.ilbhhb == curcin.empldf("", 60993))
                    {
                        this.currentGroup.teaghl(curcik.emplcv(1));
                    }
                    else
                    {
                        this.currentGroup.teaghl(curcik.emplcv(0));
                    }
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 60607)))
                {
                    this.currentGroup.teaghl(curcik.emplcv(3));
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 62627)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58059)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58750)))
                {
                    // Copies the element's ilbhhb text straight onto the group through teaghm.
                    this.currentGroup.teaghm(element.ilbhhb);
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 59217)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 61790)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 61512)))
                {
                    // Moves to the next item before the loop fetches it. For example, from the
                    // initial -1 the first such element indexes the group's entry at -1 plus
                    // curcik.emplcv(1).
                    this.itemIndex += curcik.emplcv(1);
                    // Same XOR-dispatch pattern, seeded by cuqxdd.wndteb(82) and XORed with
                    // curcik.emplcv(2882); case -171 ends it. On its way it can fetch currentItem
                    // from currentGroup.teaghd(itemIndex) and call qrcpzu, in an order set by the
                    // returned values.
                    int state = cuqxdd.wndteb(82);
                    bool done = false;
                    while (!done)
                    {
                        state ^= curcik.emplcv(2882);
                        switch (state)
                        {
                            case -176:
                                state = -30;
                                break;
                            case -175:
                                handled = curcik.emplcv(1) != 0;
                                state = curbwl.addbxp(108);
                                break;
                            case -174:
                                this.currentItem.qrcpzu(curcik.emplcv(0) != 0);
                                state = -29;
                                break;
                            case -173:
                                result = curcik.emplcv(1) != 0;
                                state = -25;
                                break;
                            case -172:
                                this.currentItem = this.currentGroup.teaghd(this.itemIndex);
                                state = -32;
                                break;
                            case -171:
                                done = true;
                                break;
                            default:
                                state = cuqxdd.wndteb(82);
                                break;
                        }
                    }
                }
                else if (name.Equals(curcin.empldf("", 58206)))
                {
                    // Writes only while currentItem.qrcpyj() returns -1, so once that getter
                    // reports another value this element leaves the item unchanged. The element
                    // value dablgx() maps 0, 1 and 2 to curcik.emplcv(0), (1) and (3); any other
                    // value writes nothing.
                    if (this.currentItem.qrcpyj() == -1)
                    {
                        int num3 = element.dablgx();
                        if (num3 != 0)
                        {
                            if (num3 != 1)
                            {
                                if (num3 == 2)
                                {
                                    this.currentItem.qrcpzb(curcik.emplcv(3));
                                }
                            }
                            else
                            {
                                this.currentItem.qrcpzb(curcik.emplcv(1));
                            }
                        }
                        else
                        {
                            this.currentItem.qrcpzb(curcik.emplcv(0));
                        }
                    }
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 61737)))
                {
                    // Same 0/1/2 mapping onto qrcpzb as the guarded branch above, but applied
                    // unconditionally, and like it any other dablgx() value leaves the item
                    // untouched.
                    int num4 = element.dablgx();
                    if (num4 != 0)
                    {
                        if (num4 != 1)
                        {
                            if (num4 == 2)
                            {
                                this.currentItem.qrcpzb(curcik.emplcv(3));
                            }
                        }
                        else
                        {
                            this.currentItem.qrcpzb(curcik.emplcv(1));
                        }
                    }
                    else
                    {
                        this.currentItem.qrcpzb(curcik.emplcv(0));
                    }
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 62302)))
                {
                    // Passes the element's integer value unchanged to qrcpzp.
                    this.currentItem.qrcpzp(element.dablgx());
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 60325)))
                {
                    this.currentItem.qrcpzu(curcik.emplcv(1) != 0);
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58066)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 62694)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58279)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58670)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 60972)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 62028)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 60344)))
                {
                    // Passes the element's integer value unchanged to qrcpzk.
                    this.currentItem.qrcpzk(element.dablgx());
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58226)))
                {
                    // Stores a boolean that is true only when ilbhhb equals the same
                    // curcin.empldf("", 60993) string used by the group-level teaghl branch.
                    this.currentItem.qrcpzj(element.ilbhhb == curcin.empldf("", 60993));
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 59958)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 57358)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 61821)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 61500)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58219)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58474)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 58136)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 59835)))
                {
                    // Writes only while currentItem.qrcpyv() returns -1; the stored value is
                    // dablgx() offset by curcik.emplcv(61).
                    if (this.currentItem.qrcpyv() == -1)
                    {
                        this.currentItem.qrcpzq(element.dablgx() + curcik.emplcv(61));
                    }
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 63012)))
                {
                    // Unlike the guarded branch above, this writes the same offset value every
                    // time; the loop that follows only sets handled and result, leaving through
                    // case -165.
                    this.currentItem.qrcpzq(element.dablgx() + curcik.emplcv(61));
                    int state = curbls.guphaf(112);
                    bool done = false;
                    while (!done)
                    {
                        state ^= curcik.emplcv(2508);
                        switch (state)
                        {
                            case -168:
                                result = curcik.emplcv(1) != 0;
                                state = -4;
                                break;
                            case -167:
                                handled = curcik.emplcv(1) != 0;
                                state = curbls.guphaf(114);
                                break;
                            case -166:
                                state = -3;
                                break;
                            case -165:
                                done = true;
                                break;
                            default:
                                state = curbls.guphaf(112);
                                break;
                        }
                    }
                }
                else if (name.Equals(curcin.empldf("", 60801)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
                else if (name.Equals(curcin.empldf("", 61901)))
                {
                    handled = curcik.emplcv(1) != 0;
                    result = curcik.emplcv(1) != 0;
                }
            }
            // Checked independently of the block above and after it, so an element can be
            // processed by both when ylkpeb() and ylkpea() are true together.
            if (this.giskhy.ylkpea())
            {
                if (name.Equals(curcin.empldf("", 62322)))
                {
                    result = curcik.emplcv(1) != 0;
                }
                // The only path that calls giskhy.ylkpew, and it also marks the element handled so
                // the ylkpdh fallback is skipped.
                if (name.Equals(curcin.empldf("", 57829)))
                {
                    handled = curcik.emplcv(1) != 0;
                    this.giskhy.ylkpew();
                    result = curcik.emplcv(1) != 0;
                }
            }
            // Reached when no branch set handled: an ylkpdh() result of 0, 1 or 2 gives the
            // curcik.emplcv(1) outcome and every other value the curcik.emplcv(0) outcome.
            if (!handled)
            {
                switch (this.giskhy.ylkpdh())
                {
                    case 0:
                    case 1:
                    case 2:
                        result = curcik.emplcv(1) != 0;
                        break;
                    default:
                        result = curcik.emplcv(0) != 0;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Changes no state; only the curcik.emplcv-derived value is returned.
        /// </summary>
        public override bool ylqcny()
        {
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Paired with ylqcnw: each call raises the depth that ylqcnw must lower back to zero
        /// before a group is reported.
        /// </summary>
        public override bool ylqcnz()
        {
            this.nestingDepth += curcik.emplcv(1);
            return curcik.emplcv(1) != 0;
        }

        /// <summary>
        /// Stores the context as giskhy, then runs a five-step state machine over action, branch
        /// and selector, all seeded and XORed with curcik.emplcv values. It can leave only through
        /// the return when action is 170. Whether it assigns the sink from context.ylkpdm() or
        /// calls ylqcob before that depends on the values curcik.emplcv returns.
        /// </summary>
        public override void ylqcoa(curaix context)
        {
            // Assigned before the loop, so giskhy is set even on paths that never reach the sink
            // assignment.
            this.giskhy = context;
            const int toggleBranch = 0;
            const int toggleAction = 1;
            const int resetBranch = 2;
            const int chooseStep = 3;
            const int dispatch = 4;
            int action = curcik.emplcv(58);
            int branch = curcik.emplcv(84);
            int selector = 0;
            int step = toggleBranch;
            while (true)
            {
                switch (step)
                {
                    case toggleBranch:
                        branch ^= curcik.emplcv(2642);
                        selector = curcik.emplcv(91);
                        step = chooseStep;
                        break;
                    case toggleAction:
                        action ^= curcik.emplcv(2515);
                        step = resetBranch;
                        break;
                    case resetBranch:
                        branch = curcik.emplcv(89);
                        selector = 26;
                        step = chooseStep;
                        break;
                    case chooseStep:
                        // Each pass through this step XORs selector with curcik.emplcv(2884) and
                        // branches on the result minus 170; only offset 1 leads on to the dispatch
                        // step, and an unmatched offset reloads selector from curcik.emplcv(91).
                        selector ^= curcik.emplcv(2884);
                        switch (selector - 170)
                        {
                            case 0:
                                step = resetBranch;
                                break;
                            case 1:
                                step = dispatch;
                                break;
                            case 2:
                                selector = 27;
                                break;
                            case 3:
                                step = toggleBranch;
                                break;
                            default:
                                selector = curcik.emplcv(91);
                                break;
                        }
                        break;
                    case dispatch:
                        switch (branch)
                        {
                            case 181:
                                action = curcik.emplcv(58);
                                branch = curcik.emplcv(84);
                                step = toggleBranch;
                                break;
                            case 182:
                                branch = 27;
                                step = toggleBranch;
                                break;
                            case 183:
                                // Inner dispatch on action, reached only when branch is 183: each
                                // action case does its work and sends control back through
                                // toggleAction, which XORs action with curcik.emplcv(2515) before
                                // the next pass.
                                switch (action)
                                {
                                    case 167:
                                        // Replaces any sink set by the context constructor with
                                        // the one this context supplies.
                                        this.sink = context.ylkpdm();
                                        action = 3;
                                        step = toggleAction;
                                        break;
                                    case 168:
                                        this.ylqcob();
                                        action = curcik.emplcv(1);
                                        step = toggleAction;
                                        break;
                                    case 169:
                                        action = 2;
                                        step = toggleAction;
                                        break;
                                    case 170:
                                        return;
                                    default:
                                        branch = 24;
                                        step = toggleBranch;
                                        break;
                                }
                                break;
                            case 184:
                                step = toggleAction;
                                break;
                            default:
                                selector = 29;
                                step = chooseStep;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Has an empty body, so the call from ylqcoa has no effect in this class.
        /// </summary>
        public override void ylqcob()
        {
        }
    }
}
