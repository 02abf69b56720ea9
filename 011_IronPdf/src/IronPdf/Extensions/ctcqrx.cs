/*
 * Manages up to four ctcqrw parts (primary, secondary, tertiary, quaternary) that share one ctcqsj
 * context and one level. The state field decides which parts are live. In one state only primary
 * is used. Calling yen or yep moves it to a second state, where parts copied from primary are
 * added or replace it. vjvkrw and hsqetl(int) push a new context or level down into every existing
 * part. yufoxk writes the live parts to a stream, so the order of yen and yep calls sets what gets
 * written.
 */
namespace IronPdf.Extensions
{
    internal sealed class ctcqrx : ctcqng, ctcqpo, ctcqnr
    {
        private const int TertiaryKind = 2;
        private const int SecondaryKind = 0;
        private const int PrimaryKind = 1;
        /// <summary>
        /// Owner handed to every part when it is built; vjvkrw replaces it and passes it on to each
        /// existing part.
        /// </summary>
        private ctcqsj context;
        private ctcqrw primary;
        private ctcqrw secondary;
        private ctcqrw tertiary;
        private ctcqrw quaternary;
        /// <summary>
        /// Applied to each part through jwrmos, both when the part is built and whenever
        /// hsqetl(int) changes it.
        /// </summary>
        private int level;
        /// <summary>
        /// Compared against rxbajm(1) (only primary in use) and rxbajm(5) (parts split or added).
        /// Any other value makes yen, yep and yufoxk do nothing.
        /// </summary>
        private int state;

        /// <summary>
        /// Leaves context null and every part null, so nothing can be built from primary until
        /// hsqetl(ctcqng, int) or vjvkrw supplies parts or an owner.
        /// </summary>
        public ctcqrx() : base(new ctcqod(string.Empty), ctcrst.rxbajm(0) != 0)
        {
            state = ctcrst.rxbajm(0);
        }

        public ctcqrx(ctcqsj owner, int initialLevel) : base(new ctcqod(string.Empty), ctcrst.rxbajm(0) != 0)
        {
            context = owner;
            level = initialLevel;
        }

        /// <summary>
        /// Copies the state and builds a new part for each part the source has, each under this
        /// owner. Null parts stay null.
        /// </summary>
        public ctcqrx(ctcqsj owner, ctcqrx source, int initialLevel) : base(new ctcqod(string.Empty), ctcrst.rxbajm(0) != 0)
        {
            context = owner;
            state = source.GetState();
            level = initialLevel;
            if (source.GetPrimary() != null)
            {
                primary = new ctcqrw(context, source.GetPrimary(), ctcrst.rxbajm(1));
            }
            if (source.GetSecondary() != null)
            {
                secondary = new ctcqrw(context, source.GetSecondary(), ctcrst.rxbajm(0));
            }
            if (source.GetTertiary() != null)
            {
                tertiary = new ctcqrw(context, source.GetTertiary(), ctcrst.rxbajm(5));
            }
            if (source.GetQuaternary() != null)
            {
                quaternary = new ctcqrw(context, source.GetQuaternary(), ctcrst.rxbajm(2));
            }
            // Applies the level to all copied parts, because the copies are made without a level.
            hsqetl(level);
        }

        public ctcqrx(ctcqsj owner, ctcqrw source, int initialLevel) : base(new ctcqod(string.Empty), ctcrst.rxbajm(0) != 0)
        {
            context = owner;
            level = initialLevel;
            // Wraps the given part as primary and enters the primary-only state, so later yen or
            // yep calls can derive the other parts from it.
            primary = new ctcqrw(owner, source, ctcrst.rxbajm(1));
            state = ctcrst.rxbajm(1);
            primary.jwrmos(level);
        }

        public ctcqrx(ctcqsj owner, ctcqng source, int initialLevel) : base(new ctcqod(string.Empty), ctcrst.rxbajm(0) != 0)
        {
            context = owner;
            level = initialLevel;
            primary = new ctcqrw(owner, source, initialLevel, ctcrst.rxbajm(1));
            state = ctcrst.rxbajm(1);
            primary.jwrmos(level);
        }

        protected ctcqrw GetPrimary()
        {
            return primary;
        }

        protected ctcqrw GetSecondary()
        {
            return secondary;
        }

        protected ctcqrw GetTertiary()
        {
            return tertiary;
        }

        protected ctcqrw GetQuaternary()
        {
            return quaternary;
        }

        protected int GetState()
        {
            return state;
        }

        public bool yem()
        {
            // With no tertiary, the result is whether quaternary exists. When tertiary exists, the
            // result is rxbajm(1) != 0.
            if ((tertiary == null ? 0 : 1) == 0)
            {
                return quaternary != null;
            }
            return ctcrst.rxbajm(1) != 0;
        }

        public bool yeo()
        {
            return secondary != null;
        }

        public void yen()
        {
            // From the primary-only state, primary is split into a tertiary and a quaternary copy
            // and then dropped. Output then comes from those copies.
            if (state == ctcrst.rxbajm(1))
            {
                state = ctcrst.rxbajm(5);
                tertiary = new ctcqrw(context, primary, ctcrst.rxbajm(5));
                tertiary.jwrmos(level);
                quaternary = new ctcqrw(context, primary, ctcrst.rxbajm(2));
                quaternary.jwrmos(level);
                primary = null;
                return;
            }
            if (state != ctcrst.rxbajm(5))
            {
                return;
            }
            // Already in the second state, for example after yep. Only the missing copies are made
            // while primary is still held, and then primary is released.
            if (tertiary == null && primary != null)
            {
                tertiary = new ctcqrw(context, primary, ctcrst.rxbajm(5));
                tertiary.jwrmos(level);
            }
            if (quaternary == null && primary != null)
            {
                quaternary = new ctcqrw(context, primary, ctcrst.rxbajm(2));
                quaternary.jwrmos(level);
            }
            primary = null;
        }

        public void yep()
        {
            // Adds a secondary copy of primary and keeps primary. A later yufoxk therefore writes
            // secondary first and primary last. Outside the primary-only state this does nothing.
            if (state == ctcrst.rxbajm(1))
            {
                secondary = new ctcqrw(context, primary, ctcrst.rxbajm(0));
                state = ctcrst.rxbajm(5);
                secondary.jwrmos(level);
            }
        }

        /// <summary>
        /// Sets the second state even when kind matches no case. Kinds 1, 0, 2 and 4 fill primary,
        /// secondary, tertiary and quaternary; kind 3 and unknown kinds store nothing.
        /// </summary>
        public void hsqetl(ctcqng source, int kind)
        {
            state = ctcrst.rxbajm(5);
            switch (kind)
            {
                default:
                    return;
                case 1:
                    primary = new ctcqrw(context, source, level, kind);
                    return;
                case 0:
                    secondary = new ctcqrw(context, source, level, kind);
                    return;
                case 2:
                    tertiary = new ctcqrw(context, source, level, kind);
                    return;
                case 4:
                    quaternary = new ctcqrw(context, source, level, kind);
                    return;
                case 3:
                    return;
            }
        }

        public void vjvkru(bool value)
        {
        }

        public void vjvkrv(bool value)
        {
        }

        /// <summary>
        /// Keeps each existing part's context the same as this object's.
        /// </summary>
        public void vjvkrw(ctcqsj owner)
        {
            context = owner;
            if (primary != null)
            {
                primary.vjvkrw(context);
            }
            if (secondary != null)
            {
                secondary.vjvkrw(context);
            }
            if (tertiary != null)
            {
                tertiary.vjvkrw(context);
            }
            if (quaternary != null)
            {
                quaternary.vjvkrw(context);
            }
        }

        public void hsqetl(int newLevel)
        {
            level = newLevel;
            if (primary != null)
            {
                primary.jwrmos(level);
            }
            if (secondary != null)
            {
                secondary.jwrmos(level);
            }
            if (tertiary != null)
            {
                tertiary.jwrmos(level);
            }
            if (quaternary != null)
            {
                quaternary.jwrmos(level);
            }
        }

        public void yufoxk(System.IO.Stream output)
        {
            // In the primary-only state, only primary is written.
            if (state == ctcrst.rxbajm(1))
            {
                primary.yufoxk(output);
                return;
            }
            if (state != ctcrst.rxbajm(5))
            {
                return;
            }
            // Fixed order: secondary, tertiary, quaternary, then any primary still held, such as
            // one kept after yep.
            if (secondary != null)
            {
                secondary.yufoxk(output);
            }
            if (tertiary != null)
            {
                tertiary.yufoxk(output);
            }
            if (quaternary != null)
            {
                quaternary.yufoxk(output);
            }
            if (primary != null)
            {
                primary.yufoxk(output);
            }
        }
    }
}
