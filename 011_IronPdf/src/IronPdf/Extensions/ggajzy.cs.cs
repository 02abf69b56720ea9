/*
 * Defines an abstract base for nodes that are evaluated against a ggakda context, step through
 * ggakcw cursors, and report a ggakcs type category. tugsdh() reports whether ytkqoq() still
 * yields a cursor, and the xliino count is built on it by cloning the node and calling tugsdh() on
 * the copy until it returns false. The result is cached in ifrgbo. Static ncingq overloads make
 * null-tolerant copies and order two cursors, falling back to ordinal text comparison when the
 * cursors' own comparison is inconclusive. The instance ncingq maps a runtime value to a ggakcs
 * category, and vwkxpa writes the node's runtime type name.
 */
namespace IronPdf.Extensions
{
    internal abstract class ggajzy : ggakaa
    {

        public const ggakcs ifrgal = ggakcs.ggajxx;

        /// <summary>
        /// Subclasses evaluate the node against the given context; the base class never calls this
        /// itself.
        /// </summary>
        public abstract object yviktq(ggakda context);

        public abstract ggakcw ytkqoq();

        public abstract ggakcs yeuiaz { get; }

        

        public ggajzy()
        {
        }

        /// <summary>
        /// Hands source to ggakaa's matching constructor; no state of this class is copied here.
        /// </summary>
        protected ggajzy(ggajzy source) : base(source)
        {

        }

        /// <summary>
        /// True while the subclass's ytkqoq() yields a non-null cursor, so its result drives the
        /// counting loop in xliino.
        /// </summary>
        public override bool tugsdh() => ytkqoq() != null;

        public override int xliino
        {
            get
            {
                // The value -1 marks that no count is cached yet; any other value is returned
                // without recomputing.
                if (ifrgbo != -1)
                    return ifrgbo;

                // Counting runs on a clone from yvikts() so that stepping through ytkqop() and
                // tugsdh() happens on the copy rather than on this instance.
                var copy = (ggajzy)yvikts();

                // The loop is a state machine steered by values from ggakdd.aibjvo; it ends only
                // when the Branch state's inner switch on outer reaches the case that sets
                // counting.
                const int Restart = 0, MixInner = 1, ResetSelector = 2, Dispatch = 3, MixOuter = 4, Reload = 5, Branch = 6;
                int outer = 0, inner = 0, selector = 0;
                int state = Restart;
                bool counting = false;

                while (!counting)
                {
                    switch (state)
                    {
                        case Restart:
                            outer = ggakdd.aibjvo(82);
                            inner = ggakdd.aibjvo(31);
                            state = MixInner;
                            break;
                        case MixInner:
                            inner ^= ggakdd.aibjvo(912);
                            state = ResetSelector;
                            break;
                        case ResetSelector:
                            selector = ggakdd.aibjvo(79);
                            state = Dispatch;
                            break;
                        case Dispatch:
                            selector ^= ggakdd.aibjvo(248);
                            // Selector offsets 0 to 3 choose the next state; offset 0 stays in
                            // Dispatch with a new selector that is XORed again on the next pass,
                            // and any other offset restarts from ResetSelector.
                            switch (selector - 185)
                            {
                                case 0:
                                    selector = 12;
                                    break;
                                case 1:
                                    state = Reload;
                                    break;
                                case 2:
                                    state = Branch;
                                    break;
                                case 3:
                                    state = MixInner;
                                    break;
                                default:
                                    state = ResetSelector;
                                    break;
                            }
                            break;
                        case MixOuter:
                            outer ^= ggakdd.aibjvo(621);
                            state = Reload;
                            break;
                        case Reload:
                            inner = ggakdd.aibjvo(4);
                            selector = ggakdd.aibjvo(31);
                            state = Dispatch;
                            break;
                        case Branch:
                            switch (inner)
                            {
                                case 184:
                                    state = Restart;
                                    break;
                                case 185:
                                    inner = 11;
                                    state = MixInner;
                                    break;
                                case 186:
                                    // The switch on outer is the only place where the clone is
                                    // advanced with ytkqop(), ifrgbo receives its starting value,
                                    // and the loop is allowed to finish.
                                    switch (outer)
                                    {
                                        case 183:
                                            outer = ggakdd.aibjvo(86);
                                            state = MixOuter;
                                            break;
                                        case 184:
                                            copy.ytkqop();
                                            outer = 20;
                                            state = MixOuter;
                                            break;
                                        case 185:
                                            ifrgbo = ggakdd.aibjvo(0);
                                            outer = 23;
                                            state = MixOuter;
                                            break;
                                        case 186:
                                            counting = true;
                                            break;
                                        default:
                                            inner = 10;
                                            state = MixInner;
                                            break;
                                    }
                                    break;
                                case 187:
                                    state = MixOuter;
                                    break;
                                default:
                                    selector = 15;
                                    state = Dispatch;
                                    break;
                            }
                            break;
                    }
                }

                // Each time the clone still reports a cursor, ggakdd.aibjvo(1) is added to the
                // cached count; the loop ends only if the subclass's ytkqoq() eventually returns
                // null on the copy.
                while (copy.tugsdh())
                    ifrgbo += ggakdd.aibjvo(1);
                return ifrgbo;
            }
        }

        /// <summary>
        /// The default does nothing with target; subclasses override it when they need to act on
        /// it.
        /// </summary>
        public virtual void vwkxoz(ggakcg target)
        { }

        /// <summary>
        /// The default rejects the call by throwing the exception built by ggakco.Create for
        /// ggakbm.mlqvnx; only overriding subclasses accept a value.
        /// </summary>
        public virtual ggakcw yviktr(ggakcw value) => throw ggakco.Create(ggakbm.mlqvnx);

        public virtual double erxycd => ggakdd.ayer(35);

        public virtual ggajzx xliinp => (ggajzx)ggakdd.aibjvo(35);

        

        /// <summary>
        /// Null-tolerant copy helpers: a null argument returns null, and otherwise the argument's
        /// own yvikts or wcvbqd result is returned.
        /// </summary>
        public static ggajzy ncingq(ggajzy item) => item == null ? null : (ggajzy)item.yvikts();

        protected static ggakda ncingq(ggakda context) => context == null ? null : context.yvikts();

        protected static ggakcw ncingq(ggakcw cursor) => cursor == null ? null : cursor.wcvbqd();

        private static int ShiftedSum(
           int left,
           int right)
        {
            // The cast to uint makes the right shift logical, so a sum that wrapped past
            // int.MaxValue into a negative int is still shifted as an unsigned value.
            return (int)((uint)(left + right) >> ggakdd.aibjvo(1));
        }
        
        /// <summary>
        /// Orders two cursors. It first asks first.wcvbqw(second) and returns that result unless it
        /// equals ggakdd.aibjvo(3), in which case the cursors' xwwqfz texts decide.
        /// </summary>
        public static ggakcd ncingq(ggakcw first, ggakcw second)
        {
            var result = first.wcvbqw(second);
            if ((int)result != ggakdd.aibjvo(3))
                return result;

            // The scan works from first.wcvbqd() instead of first, and may read firstText from the
            // cursor's xwwqfz along the way.
            var cursor = first.wcvbqd();
            string firstText = null, secondText = null;
            int comparison = 0;

            const int Seed = 0, Dispatch = 1, Fallback = 2, Mix = 3;
            int route = 0, selector = 0;
            int state = Seed;
            bool keepCursor = false;
            bool scanning = true;

            // This state machine may test cursor.wcvbqf(second), advance with wcvbqq() and capture
            // firstText. Only the route that sets keepCursor keeps this cursor for the second
            // phase.
            while (scanning)
            {
                switch (state)
                {
                    case Seed:
                        route = ggafrt.mrwbsd(71);
                        selector = ggakdd.aibjvo(86);
                        state = Dispatch;
                        break;
                    case Fallback:
                        selector = ggakdd.aibjvo(88);
                        state = Dispatch;
                        break;
                    case Mix:
                        route ^= ggakdd.aibjvo(909);
                        state = Fallback;
                        break;
                    case Dispatch:
                        selector ^= ggakdd.aibjvo(914);
                        switch (selector)
                        {
                            case 170:
                                state = Seed;
                                break;
                            case 171:
                                switch (route)
                                {
                                    case -174:
                                        if (cursor.wcvbqf(second))
                                        {
                                            route = -8;
                                            state = Mix;
                                        }
                                        else
                                            scanning = false;
                                        break;
                                    case -173:
                                        route = ggafrt.mrwbsd(77);
                                        state = Mix;
                                        break;
                                    case -172:
                                        cursor.wcvbqq();
                                        route = -5;
                                        state = Mix;
                                        break;
                                    case -171:
                                        firstText = cursor.xwwqfz;
                                        route = -4;
                                        state = Mix;
                                        break;
                                    case -170:
                                        keepCursor = true;
                                        scanning = false;
                                        break;
                                    default:
                                        selector = 29;
                                        break;
                                }
                                break;
                            case 172:
                                selector = 27;
                                break;
                            case 173:
                                state = Mix;
                                break;
                            default:
                                state = Fallback;
                                break;
                        }
                        break;
                }
            }

            // On every other exit, the second phase starts from second.wcvbqd() instead of the
            // scanned cursor.
            if (!keepCursor)
                cursor = second.wcvbqd();
            // The cursor is advanced once before secondText is read from it.
            cursor.wcvbqq();

            int outcome = 0;
            int step = ggafrt.mrwbsd(74);
            bool comparing = true;

            while (comparing)
            {
                step ^= ggakdd.aibjvo(914);
                switch (step)
                {
                    case -176:
                        secondText = cursor.xwwqfz;
                        step = -27;
                        break;
                    case -175:
                        step = -26;
                        break;
                    case -174:
                        // string.CompareOrdinal accepts null, so a firstText or secondText that
                        // was never set sorts before any non-null string.
                        comparison = string.CompareOrdinal(firstText, secondText);
                        step = -28;
                        break;
                    case -173:
                        // A negative comparison ends with ggakdd.aibjvo(0), a positive one ends in
                        // the next case with ggakdd.aibjvo(1), and the path through case -171
                        // gives ggakdd.aibjvo(3), the value that triggered this text fallback.
                        if (comparison >= ggakdd.aibjvo(0))
                            step = -29;
                        else
                        {
                            outcome = ggakdd.aibjvo(0);
                            comparing = false;
                        }
                        break;
                    case -172:
                        if (comparison <= ggakdd.aibjvo(0))
                            step = ggaczu.kcsxyk(119);
                        else
                        {
                            outcome = ggakdd.aibjvo(1);
                            comparing = false;
                        }
                        break;
                    case -171:
                        outcome = ggakdd.aibjvo(3);
                        comparing = false;
                        break;
                    default:
                        step = ggafrt.mrwbsd(74);
                        break;
                }
            }

            return (ggakcd)outcome;
        }

        /// <summary>
        /// Classifies a value by runtime type and tests in this order: ggakda, string, double,
        /// bool. A value matching none of them gets the ggakdd.aibjvo(13) category.
        /// </summary>
        protected ggakcs ncingq(object value)
        {
            if (value as ggakda != null)
                return
                   (ggakcs)ggakdd.aibjvo(3);
            // A null value fails every test, including this string check, so null falls through to
            // the final category.
            if (!(value as string == null))
                return
                   (ggakcs)ggakdd.aibjvo(1);
            if (value is double)
                return
                   (ggakcs)ggakdd.aibjvo(0);
            return !(value is bool) ? (ggakcs)ggakdd.aibjvo(13) : (ggakcs)ggakdd.aibjvo(2);
        }

        /// <summary>
        /// Writes the runtime subclass name, not ggajzy, with an empty string as the second
        /// argument to xvnmmr.
        /// </summary>
        public virtual void vwkxpa(ggajvf writer) =>
           writer.xvnmmr("" + this.GetType().Name, string.Empty);
    }
}
