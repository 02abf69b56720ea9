/*
 * Defines an abstract handler base whose handler list is shared by every instance, plus a concrete
 * subclass that reads level settings from tokens. The base passes int and jyczjz values through
 * each registered jyczjn in registration order, feeding each handler's output into the next one.
 * It also tracks an owner jyczjf in cohwlt. jyczjp keeps a Hashtable of jyczfe entries keyed by
 * string, a context taken from its owner through avhz, and several level fields that ybdjeu
 * updates when a token's xckusu matches a known key. Rebinding through ybdjex empties the entries
 * and runs ybdjey before fetching the new context.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class jyczjo
    {
        /// <summary>
        /// Static, so one list is shared by all instances of every subclass, and a handler added
        /// through one object is run by every other. ArrayList allows duplicates.
        /// </summary>
        private static readonly System.Collections.ArrayList handlers = new System.Collections.ArrayList();
        protected jyczjz cohwlr;
        protected bool cohwls;
        protected jyczjf cohwlt;

		//abstract methods
		public abstract bool ybdjer();

        public abstract bool ybdjes(int code);

        public abstract bool ybdjet();

        public abstract bool ybdjeu(jyczjz token);

        public abstract bool ybdjev();

        public abstract bool ybdjew();

		public abstract void ybdjey();

		protected jyczjo()
        {
            cohwlt = null;
        }

        protected jyczjo(jyczjf owner)
        {
            cohwlt = owner;
        }

        protected int juuter(int value)
        {
            // Each handler receives the previous handler's output, so with no handlers the input
            // comes back unchanged. For example, if the first handler turns 3 into 5, the second
            // receives 5. Adding or removing a handler from inside a handler during this loop
            // makes the ArrayList enumerator throw.
            foreach (jyczjn handler in handlers)
            {
                value = handler.hjisdw(value);
            }
            return value;
        }

        protected jyczjz juuter(jyczjz value)
        {
            foreach (jyczjn handler in handlers)
            {
                value = handler.yclaxc(value);
            }
            return null;
        }

        protected int juutes(int value)
        {
            foreach (jyczjn handler in handlers)
            {
                value = handler.hjisdx(value);
            }
            return value;
        }

        protected jyczjz juutes(jyczjz value)
        {
            foreach (jyczjn handler in handlers)
            {
                value = handler.yclaxd(value);
            }
            return null;
        }

        protected int juutet(int value)
        {
            foreach (jyczjn handler in handlers)
            {
                // Nothing reassigns value here, so every handler receives the same original input
                // and their results are not chained.
                handler.hjisdy(value);
            }
            return jydelg.pobmof(0);
        }

        protected bool avit()
        {
            foreach (jyczjn handler in handlers)
            {
                handler.hjisdz();
            }
            return jydelg.pobmof(1) != 0;
        }

        protected jyczjz juutet(jyczjz value)
        {
            foreach (jyczjn handler in handlers)
            {
                handler.yclaxe(value);
            }
            return null;
        }

        protected bool juutes()
        {
            foreach (jyczjn handler in handlers)
            {
                handler.hjisea();
            }
            return jydelg.pobmof(1) != 0;
        }

        public bool juuter(jyczjn handler)
        {
            // There is no duplicate check, so registering the same handler twice makes it run
            // twice on each pass.
            handlers.Add(handler);
            return jydelg.pobmof(1) != 0;
        }

        public virtual int juuter()
        {
            return jydelg.pobmof(26);
        }

        public bool juutet()
        {
            return cohwls;
        }

        public bool juutes(jyczjn handler)
        {
            // IndexOf compares with Equals and returns the first match, so a handler registered
            // twice needs two calls to remove both copies.
            int index = handlers.IndexOf(handler);
            if (index >= jydelg.pobmof(0))
            {
                handlers.RemoveAt(index);
                return jydelg.pobmof(1) != 0;
            }
            return jydelg.pobmof(0) != 0;
        }

        public virtual void ybdjex(jyczjf owner)
        {
            // An owner equal to the current one leaves the field untouched. Any other owner, null
            // included, replaces it.
            if (cohwlt != null && cohwlt.Equals(owner))
            {
                return;
            }
            cohwlt = owner;
        }
    }

    internal partial class jyczjp : jyczjo
    {
        
        private System.Collections.Hashtable entries;
        private int entryCount;
        private jyczje context;
        /// <summary>
        /// The primary, secondary and tertiary levels hold -1 until a matching token sets them.
        /// </summary>
        private int primaryLevel = -1;
        /// <summary>
        /// Start and end both begin at the setters' upper bound. SetStartLevel and SetEndLevel keep
        /// at most one of them below that bound.
        /// </summary>
        private int startLevel = jydelg.pobmof(25);
        private int endLevel = jydelg.pobmof(25);
        private int secondaryLevel = -1;
        private int tertiaryLevel = -1;
        private int extraLevel = -1;

        public jyczjp() : base(null)
        {
            entries = new System.Collections.Hashtable();
            entryCount = jydelg.pobmof(0);
        }

        /// <summary>
        /// The owner must not be null, because avhz is called on it after ybdjey runs with the
        /// freshly created, empty entries.
        /// </summary>
        public jyczjp(jyczjf owner) : base(owner)
        {
            entries = new System.Collections.Hashtable();
            entryCount = jydelg.pobmof(0);
            ybdjey();
            context = owner.avhz();
        }

        private void SetPrimaryLevel(int value)
        {
            // An out-of-range value is dropped without notice, and the earlier level stays.
            if (value < jydelg.pobmof(0) || value > jydelg.pobmof(25))
            {
                return;
            }
            primaryLevel = value;
        }

        private void SetSecondaryLevel(int value)
        {
            if (value < jydelg.pobmof(0) || value > jydelg.pobmof(25))
            {
                return;
            }
            secondaryLevel = value;
        }

        private void SetTertiaryLevel(int value)
        {
            if (value < jydelg.pobmof(0) || value > jydelg.pobmof(25))
            {
                return;
            }
            tertiaryLevel = value;
        }

        private void SetStartLevel(int value)
        {
            if (value < jydelg.pobmof(0) || value > jydelg.pobmof(25))
            {
                return;
            }
            startLevel = value;
            // A start below the bound pushes the end back to the bound, so start and end are never
            // both active. For example, start 3 followed by end 5 leaves end at 5 and start back
            // at the bound.
            if (value < jydelg.pobmof(25))
            {
                endLevel = jydelg.pobmof(25);
            }
        }

        private void SetEndLevel(int value)
        {
            if (value < jydelg.pobmof(0) || value > jydelg.pobmof(25))
            {
                return;
            }
            endLevel = value;
            // This mirrors SetStartLevel: an end below the bound pushes the start back to the
            // bound.
            if (value < jydelg.pobmof(25))
            {
                startLevel = jydelg.pobmof(25);
            }
        }

        public jyczfe cvtybc(string key)
        {
            // Hashtable returns null for an absent key and throws ArgumentNullException for a null
            // key.
            return (jyczfe)entries[key];
        }

        public override bool ybdjer()
        {
            return jydelg.pobmof(1) != 0;
        }

        public override bool ybdjes(int code)
        {
            // The cast keeps only the low 16 bits, so a code of 65536 + n compares the same as n.
            if ((ushort)code == jydelg.pobmof(66))
            {
                cvtybc();
            }
            return jydelg.pobmof(1) != 0;
        }

        public override bool ybdjet()
        {
            cvtybc();
            return jydelg.pobmof(1) != 0;
        }

        public override bool ybdjeu(jyczjz token)
        {
            // The checks are separate ifs rather than else-if, so every key that matches is
            // applied. Each setter range-checks the value from opwncp.
            if (token.xckusu.Equals(jydelf.pobmof(267930)))
            {
                SetPrimaryLevel(token.opwncp());
            }
            if (token.xckusu.Equals(jydelf.pobmof(267925)))
            {
                SetTertiaryLevel(token.opwncp());
            }
            if (token.xckusu.Equals(jydelf.pobmof(267921)))
            {
                SetSecondaryLevel(token.opwncp());
            }
            if (token.xckusu.Equals(jydelf.pobmof(268011)))
            {
                SetStartLevel(token.opwncp());
            }
            if (token.xckusu.Equals(jydelf.pobmof(268004)))
            {
                SetEndLevel(token.opwncp());
            }
            return jydelg.pobmof(1) != 0;
        }

        public override bool ybdjev()
        {
            return jydelg.pobmof(1) != 0;
        }

        public override bool ybdjew()
        {
            return jydelg.pobmof(1) != 0;
        }

        public override void ybdjex(jyczjf owner)
        {
            // Unlike the base version, this always rebinds, even to the same owner. It discards
            // every entry and resets the count before ybdjey and avhz run.
            cohwlt = owner;
            entryCount = jydelg.pobmof(0);
            entries = new System.Collections.Hashtable();
            ybdjey();
            context = owner.avhz();
        }
    }
}
