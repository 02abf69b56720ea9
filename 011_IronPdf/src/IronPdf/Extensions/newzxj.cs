/*
 * Tracks nested structure from a sequence of node callbacks and builds one container object at a
 * time. xhkqox raises depth and xhkqou lowers it. xhkqov compares node.agmgwk against a chain of
 * strings and creates or updates container, current, counter and index. When depth falls back to
 * zero with a container present, xhkqou writes counter and container.ynl() to sink and hands the
 * container to kptmfp.ymg().bjrxbn, once per container. The branch that creates container, and the
 * branch that selects current, must run before any branch that dereferences them, or a
 * NullReferenceException follows.
 */
namespace IronPdf.Extensions
{
    internal class newzxj : newzxe
    {
        /// <summary>
        /// Item taken from container.oobvwr(index) in the 61317 branch; the later branches that
        /// call mojqfu, mojqfv, mojqgb, mojqfx or mojqgc act on it, and it is null until that
        /// branch first runs.
        /// </summary>
        private newzxw current;
        /// <summary>
        /// Assigned in the 61715 branch and added to inside the 61702 state loop; xhkqou writes its
        /// text form to sink as the key for the container's result.
        /// </summary>
        private int counter;
        /// <summary>
        /// Nesting level, raised in xhkqox, lowered in xhkqou and reset inside the 61702 state
        /// loop; xhkqou flushes the container only when this reaches zero.
        /// </summary>
        private int depth = 0;
        /// <summary>
        /// Position passed to container.oobvwr; it starts at -1 and is reset to -1 when a new
        /// container is set up, so the first increment in the 61317 branch yields the first lookup
        /// position.
        /// </summary>
        private int index = -1;

        /// <summary>
        /// Receiver of the flushed results; only the owner constructor assigns it, so it stays null
        /// after the parameterless constructor.
        /// </summary>
        private newzwu sink;
        /// <summary>
        /// Object under construction; replaced inside the 61702 state loop and read by several
        /// branches of xhkqov.
        /// </summary>
        private newzxu container;
        /// <summary>
        /// Set once the current container has been passed to bjrxbn from xhkqou, and cleared
        /// whenever a new container is created, so that method hands each container over at most
        /// once.
        /// </summary>
        private bool containerHandedOn;

        /// <summary>
        /// Passes null to the base and leaves sink null; xhkqou would then throw if it reaches its
        /// flush with a container present.
        /// </summary>
        public newzxj() : base(null)
        {

        }

        public newzxj(newzwv owner) : base(owner)
        {
            // owner is dereferenced here, so a null owner throws NullReferenceException on this
            // overload.
            sink = owner.yme();
        }

        /// <summary>
        /// Passes a container that has not yet been handed on to bjrxbn, but leaves
        /// containerHandedOn unchanged; the return value comes from nexayw.uugero(2).
        /// </summary>
        public override bool xhkqos()
        {
            if (container != null && !containerHandedOn)
            {
                kptmfp.ymg().bjrxbn(container);
            }
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// value is not read; the result depends only on nexayw.uugero(2).
        /// </summary>
        public override bool xhkqot(int value)
        {
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Closing counterpart of xhkqox; the decrement must bring depth back to zero for the flush
        /// below to run.
        /// </summary>
        public override bool xhkqou()
        {
            depth -= nexayw.uugero(2);
            if (container != null && depth == 0)
            {
                // Records the container's ynl() result under the counter's decimal text, for
                // example key "3" when counter is 3.
                sink.yly(counter.ToString(), container.ynl().ToString());

                if (!containerHandedOn)
                {
                    // Flag is set right after the handoff, so a second xhkqou at depth zero for
                    // the same container still writes to sink but does not call bjrxbn again.
                    kptmfp.ymg().bjrxbn(container);
                    containerHandedOn = true;
                }
            }
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Starts focus and visible from nexayw.uugero values, lets the first matching name branch
        /// change them and the shared state, applies the kptmfp.ymk block, and finally re-chooses
        /// focus by kptmfp.yma() when visible is false; focus is the result.
        /// </summary>
        public override bool xhkqov(newzxp node)
        {
            bool focus = nexayw.uugero(2) != 0;
            bool visible = (byte)nexayw.uugero(0) != 0;

            // All name comparisons sit under kptmfp.ymm(); when it is false the initial focus and
            // visible reach the later blocks unchanged.
            if (kptmfp.ymm())
            {
                visible = (byte)nexayw.uugero(2) != 0;

                // The branches form one else-if chain on node.agmgwk, so at most one of them runs
                // per call, namely the first whose string matches.
                if (node.agmgwk.Equals(nexayx.ecopfq("", 61715)))
                {
                    focus = nexayw.uugero(2) != 0;

                    counter = nexayw.uugero(0);
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 59131)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 61702)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;

                    // Each pass XORs state with nexayw.uugero(198) and jumps to the matching case;
                    // every case but 212 sets a new state and loops, default reloads it from
                    // nexayw.uugero(0), and which cases run depends on those returned values.
                    int state = nexayw.uugero(0);
                    while (true)
                    {
                        state ^= nexayw.uugero(198);
                        switch (state)
                        {
                            case 205:
                                depth = nexayw.uugero(0);
                                state = 3;
                                continue;
                            case 206:
                                state = 31;
                                continue;
                            case 207:
                                index = -1;
                                state = 2;
                                continue;
                            case 208:
                                // Dereferences container, which depends on case 209 having created
                                // one in this or an earlier call.
                                container.oobvwt(nexayw.uugero(0));
                                state = 30;
                                continue;
                            case 209:
                                // A fresh container clears containerHandedOn so that xhkqou will
                                // hand this one on as well.
                                container = new newzxu(kptmfp.ymg());
                                containerHandedOn = false;
                                state = nexayw.uugero(2);
                                continue;
                            case 210:
                                focus = nexayw.uugero(2) != 0;
                                state = 5;
                                continue;
                            case 211:
                                counter += nexayw.uugero(2);
                                state = 28;
                                continue;
                            case 212:
                                break;
                            default:
                                state = nexayw.uugero(0);
                                continue;
                        }
                        break;
                    }
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 63394)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58579)))
                {
                    // The argument to container.oobvwt depends on both node.agmgwm and node.agmgwq
                    // matching the compared string; container must already exist.
                    if (node.agmgwm && node.agmgwq == nexayx.ecopfq("", 60094))
                        container.oobvwt(nexayw.uugero(2));
                    else
                        container.oobvwt(nexayw.uugero(0));
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 62704)))
                {
                    // Uses nexayw.uugero(5), unlike the neighbouring branch that chooses between
                    // uugero(2) and uugero(0).
                    container.oobvwt(nexayw.uugero(5));
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 59879)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 63281)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 63726)))
                {
                    // Passes node.agmgwq rather than index, and the returned value is discarded.
                    container.oobvwr(node.agmgwq);
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 61604)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 61644)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 61317)))
                {
                    // index advances before the lookup in case 205, so starting from -1 the first
                    // lookup uses -1 plus nexayw.uugero(2).
                    index += nexayw.uugero(2);

                    // Same dispatch pattern as the earlier loop, keyed by nexayw.uugero(193); only
                    // case 208 leaves it.
                    int state = nexayw.uugero(2);
                    while (true)
                    {
                        state ^= nexayw.uugero(193);
                        switch (state)
                        {
                            case 203:
                                current.mojqfv(nexayw.uugero(0) != 0);
                                state = 0;
                                continue;
                            case 204:
                                visible = (byte)nexayw.uugero(2) != 0;
                                state = nexayw.uugero(20);
                                continue;
                            case 205:
                                // Replaces current, so every later branch that acts on current
                                // applies to this item until the 61317 branch runs again.
                                current = container.oobvwr(index);
                                state = 7;
                                continue;
                            case 206:
                                state = 2;
                                continue;
                            case 207:
                                focus = nexayw.uugero(2) != 0;
                                state = 28;
                                continue;
                            case 208:
                                break;
                            default:
                                state = nexayw.uugero(2);
                                continue;
                        }
                        break;
                    }
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 63676)))
                {
                    // Only fills the value while current.ynr() still reports -1; rufjmn() values
                    // 0, 1 and 2 map to nexayw.uugero(0), (2) and (5), and any other value leaves
                    // it unset.
                    if (current.ynr() == -1)
                    {
                        switch (node.rufjmn())
                        {
                            case 0:
                                current.mojqfu(nexayw.uugero(0));
                                break;
                            case 1:
                                current.mojqfu(nexayw.uugero(2));
                                break;
                            case 2:
                                current.mojqfu(nexayw.uugero(5));
                                break;
                            default:
                                break;
                        }
                    }
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 60606)))
                {
                    // Same mapping as the branch above, but applied unconditionally, overwriting
                    // any earlier value.
                    switch (node.rufjmn())
                    {
                        case 0:
                            current.mojqfu(nexayw.uugero(0));
                            break;
                        case 1:
                            current.mojqfu(nexayw.uugero(2));
                            break;
                        case 2:
                            current.mojqfu(nexayw.uugero(5));
                            break;

                    }
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58233)))
                {
                    // Passes node.rufjmn() straight through without mapping.
                    current.mojqgb(node.rufjmn());
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58052)))
                {
                    current.mojqfv(nexayw.uugero(2) != 0);
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58052)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 61498)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 63348)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 63043)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58632)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58099)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 57881)))
                {
                    current.mojqfx(node.rufjmn());
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58818)))
                {
                    // This call passes a bool, the result of comparing node.agmgwq to a string,
                    // rather than a mapped integer.
                    current.mojqfu(node.agmgwq == nexayx.ecopfq("", 60094));
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 57956)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 61214)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 57862)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58641)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 61882)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 61790)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 61663)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 63205)))
                {
                    // Sets the value only when current.mojqgc() still reports -1; the stored value
                    // is node.rufjmn() offset by nexayw.uugero(263).
                    if (current.mojqgc() == -1)
                    {
                        current.mojqgc(node.rufjmn() + nexayw.uugero(263));
                    }
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58600)))
                {
                    // Unlike the branch above, overwrites any existing value with the same offset
                    // sum.
                    current.mojqgc(node.rufjmn() + nexayw.uugero(263));

                    // State is seeded from newyxy.vfuftt(72) and the cases use negative labels;
                    // the loop ends only at case -205, and default reseeds from vfuftt(72).
                    int state = newyxy.vfuftt(72);
                    while (true)
                    {
                        state ^= nexayw.uugero(198);
                        switch (state)
                        {
                            case -208:
                                focus = nexayw.uugero(2) != 0;
                                state = -30;
                                continue;
                            case -207:
                                visible = (byte)nexayw.uugero(2) > 0;
                                state = -31;
                                continue;
                            case -206:
                                state = -29;
                                continue;
                            case -205:
                                break;
                            default:
                                state = newyxy.vfuftt(72);
                                continue;
                        }
                        break;
                    }
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 58081)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
                else if (node.agmgwk.Equals(nexayx.ecopfq("", 60619)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    focus = nexayw.uugero(2) != 0;
                }
            }

            // Evaluated independently of the ymm block, so its assignments can override whatever a
            // name branch set.
            if (kptmfp.ymk())
            {
                if (node.agmgwk.Equals(nexayx.ecopfq("", 60715)))
                {
                    focus = nexayw.uugero(2) != 0;
                }
                if (node.agmgwk.Equals(nexayx.ecopfq("", 59444)))
                {
                    visible = (byte)nexayw.uugero(2) > 0;
                    // kptmfp.ymn() runs between the two assignments, only for a node whose name
                    // matches this string.
                    kptmfp.ymn();
                    focus = nexayw.uugero(2) != 0;
                }
            }

            // A false visible makes the result depend on kptmfp.yma(): values 0 to 2 take
            // nexayw.uugero(2) and anything else takes nexayw.uugero(0).
            if (!visible)
            {
                switch (kptmfp.yma())
                {
                    case 0:
                        focus = nexayw.uugero(2) != 0;
                        break;
                    case 1:
                        focus = nexayw.uugero(2) != 0;
                        break;
                    case 2:
                        focus = nexayw.uugero(2) != 0;
                        break;
                    default:
                        focus = nexayw.uugero(0) != 0;
                        break;
                }
            }
            return focus;
        }

        /// <summary>
        /// Touches no state; the result comes from nexayw.uugero(2).
        /// </summary>
        public override bool xhkqow()
        {
            return nexayw.uugero(2) != 0;
        }

        public override bool xhkqox()
        {
            // Opening counterpart of xhkqou; each call should be matched by one xhkqou for depth
            // to return to zero.
            depth += nexayw.uugero(2);
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// Intentionally does nothing; no state is released or flushed here.
        /// </summary>
        public override void xhkqoz()
        {

        }
    }
}
