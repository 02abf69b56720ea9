/*
 * Carries mutable render settings: horizontal and vertical DPI (96 by default), a mode, an
 * optional listener and an optional state object. It also has a lazily filled per-key cache.
 * yrxgxu builds a copy with the same settings, with yoqdxl() of each cache entry and with yrxgxu()
 * of the listener and state. NotifyListener hands the context to the listener's liiudc.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class RenderContext : esyvqb<RenderContext>
    {
        public const double DefaultHorizontalDpi = 96;
        public const double DefaultVerticalDpi = 96;
        public const esywca DefaultMode = esywca.gkgnwr;
        private double horizontalDpi;
        private double verticalDpi;
        private esywca mode;
        private esywfk listener;
        private esywdd state;
        private readonly Dictionary<esywgc, esyvqc> cache = new Dictionary<esywgc, esyvqc>();

        /// <summary>
        /// Writes the DPI fields directly, with values equal to the Default constants.
        /// </summary>
        internal RenderContext()
        {
            horizontalDpi = 96;
            verticalDpi = 96;
            Mode = esywca.gkgnwr;
        }

        private RenderContext(RenderContext source)
        {
            cache = new Dictionary<esywgc, esyvqc>();
            // DPI values are copied through the setters; they are positive in the source, so the
            // setters accept them.
            HorizontalDpi = source.HorizontalDpi;
            VerticalDpi = source.VerticalDpi;
            Mode = source.Mode;
            foreach (var pair in source.cache)
            {
                cache.Add(pair.Key, pair.Value.yoqdxl());
            }

            var sourceListener = source.Listener;
            // A null listener or state stays null in the copy, because of the null-conditional
            // call.
            Listener = sourceListener?.yrxgxu();
            var sourceState = source.State;
            State = sourceState?.yrxgxu();
        }

        public double HorizontalDpi
        {
            get
            {
                return horizontalDpi;
            }

            set
            {
                // Zero, negative and NaN values fail this test and are ignored, so setting 0 on a
                // fresh context leaves HorizontalDpi at 96.
                if (value > 0)
                {
                    horizontalDpi = value;
                }
            }
        }

        public double VerticalDpi
        {
            get
            {
                return verticalDpi;
            }

            set
            {
                // Same rule as HorizontalDpi: a value of -1 leaves the previous VerticalDpi in
                // place.
                if (value > 0)
                {
                    verticalDpi = value;
                }
            }
        }

        public esywca Mode
        {
            get
            {
                return mode;
            }

            set
            {
                mode = value;
            }
        }

        public esywfk Listener
        {
            get
            {
                return listener;
            }

            set
            {
                listener = value;
            }
        }

        public esywdd State
        {
            get
            {
                return state;
            }

            set
            {
                state = value;
            }
        }

        /// <summary>
        /// Works like KeyedStateStore.GetOrCreate, but new entries come from key.upaqwd(). A stored
        /// object of a different type under an equal key makes the cast throw.
        /// </summary>
        public TState GetOrCreate<TState>(esywgd<TState> key)
            where TState : class, esyvqc
        {
            if (cache.TryGetValue(key, out var value))
            {
                return (TState)value;
            }

            var created = key.upaqwd();
            cache[key] = created;
            return created;
        }

        public RenderContext yrxgxu()
        {
            return new RenderContext(this);
        }

        /// <summary>
        /// Does nothing when no listener is set.
        /// </summary>
        internal void NotifyListener()
        {
            this.Listener?.liiudc(this);
        }
    }
}
