/*
 * Defines a set of named integer codes, an abstract token handler, and a concrete handler that
 * collects three numeric fields from incoming tokens into keyed entries. The abstract base keeps
 * one static listener list that every instance of every subclass shares, and its protected notify
 * methods pass each call on to every registered listener. The concrete handler reads tokens
 * through wsaenv(ggafbw), keeps the last accepted values in fields, and commits them as one entry
 * when wsaenx runs or wsaenu receives the matching code. Each commit clears the fields and
 * advances the entry index.
 */
using System;
using System.Collections;
using IronPdf;

namespace IronPdf.Extensions
{
    internal sealed class ggafbj
    {
        /// <summary>
        /// Two of these constants share the value 15, and dkuysa is the only negative one.
        /// </summary>
        public const int dkuyrj = 8;
        public const int dkuyrk = 7;
        public const int dkuyrl = 4;
        public const int dkuyrm = 9;
        public const int dkuyrn = 6;
        public const int dkuyro = 5;
        public const int dkuyrp = 12;
        public const int dkuyrq = 14;
        public const int dkuyrr = 11;
        public const int dkuyrs = 10;
        public const int dkuyrt = 0;
        public const int dkuyru = 1;
        public const int dkuyrv = 2;
        public const int dkuyrw = 3;
        public const int dkuyrx = 15;
        public const int dkuyry = 13;
        public const int dkuyrz = 15;
        public const int dkuysa = -1;
    }

    internal abstract class ggafbl
    {
        protected ggafbw neflbv;
        protected bool neflbw;
        protected ggafbc neflbx;
        /// <summary>
        /// This list is static, so a listener added through any instance is notified by all
        /// instances. ArrayList is not synchronized.
        /// </summary>
        private static readonly ArrayList listeners = new ArrayList();

        public abstract bool wsaenw();

        public abstract bool wsaenu(int code);

        public abstract bool wsaenx();

        public abstract bool wsaenv(ggafbw token);

        public abstract bool wsaeny();

        public abstract bool wsaenz();

        public abstract void wsaeob();

        protected ggafbl() => neflbx = null;
        protected ggafbl(ggafbc context) => neflbx = context;

        /// <summary>
        /// Each notify overload calls every listener in the order they were added. The int and bool
        /// overloads return a value from ggakdd, and the token overloads always return null.
        /// </summary>
        protected int wsaent(int value)
        {
            foreach (ggafbk listener in listeners)
            {
                listener.bueqay(value);
            }
            return ggakdd.aibjvo(0);
        }

        protected ggafbw wsaent(ggafbw token)
        {
            foreach (ggafbk listener in listeners)
            {
                listener.spuexx(token);
            }
            return null;
        }

        protected int aviy(int value)
        {
            foreach (ggafbk listener in listeners)
            {
                listener.bueqaz(value);
            }
            return ggakdd.aibjvo(0);
        }

        protected ggafbw wsaenu(ggafbw token)
        {
            foreach (ggafbk listener in listeners)
            {
                listener.spuexy(token);
            }
            return null;
        }

        protected int wsaenv(int value)
        {
            foreach (ggafbk listener in listeners)
            {
                listener.bueqba(value);
            }
            return ggakdd.aibjvo(0);
        }

        protected bool aviz()
        {
            foreach (ggafbk listener in listeners)
            {
                listener.bueqbb();
            }
            return ggakdd.aibjvo(1) != 0;
        }

        protected ggafbw avja(ggafbw token)
        {
            foreach (ggafbk listener in listeners)
            {
                listener.spuexz(token);
            }
            return null;
        }

        protected bool wsaenu()
        {
            foreach (ggafbk listener in listeners)
            {
                listener.bueqbc();
            }
            return ggakdd.aibjvo(1) != 0;
        }

        public bool wsaent(ggafbk listener)
        {
            // Duplicates are not checked, so a listener added twice is notified twice for each
            // event.
            listeners.Add(listener);
            return ggakdd.aibjvo(1) != 0;
        }

        public virtual int wsaent() => ggakdd.aibjvo(26);

        public bool wsaenv() => neflbw;

        public bool wsaenu(ggafbk listener)
        {
            // IndexOf finds only the first match, so one call removes one registration of a
            // listener that was added more than once.
            int index = listeners.IndexOf(listener);
            if (index >= ggakdd.aibjvo(0))
            {
                listeners.RemoveAt(index);
                return ggakdd.aibjvo(1) != 0;
            }
            return ggakdd.aibjvo(0) != 0;
        }

        public virtual void wsaeoa(ggafbc context)
        {
            // When the current context equals the new one, the field is left untouched. A null
            // current context is always replaced.
            if (neflbx != null && neflbx.Equals(context))
            {
                return;
            }
            neflbx = context;
        }
    }

    internal class ggafbm : ggafbl
    {
        /// <summary>
        /// Keys are entryIndex converted to a string, so the keys follow the order of commits.
        /// </summary>
        private System.Collections.Hashtable entries;
        private int entryIndex;
        private ggafbb entryStore;
        private int tertiaryValue = -1;
        /// <summary>
        /// leftValue and rightValue start at the same upper bound of the accepted range, not at -1
        /// like the other fields.
        /// </summary>
        private int leftValue = ggakdd.aibjvo(25);
        private int rightValue = ggakdd.aibjvo(25);
        private int secondaryValue = -1;
        private int primaryValue = -1;
        private int extraValue = -1;

        public ggafbm()
            : base(null)
        {
            entries = new System.Collections.Hashtable();
            entryIndex = ggakdd.aibjvo(0);
        }

        public ggafbm(ggafbc context)
            : base(context)
        {
            entries = new System.Collections.Hashtable();
            // The context must not be null here, because avie is called on it before any check.
            entryStore = context.avie();
            entryIndex = ggakdd.aibjvo(0);
            wsaeob();
        }

        private void CommitEntry()
        {
            // An entry is written only when all three values have been accepted since the last
            // reset. The left, right and extra values are not part of the entry.
            if (primaryValue != -1 && tertiaryValue != -1 && secondaryValue != -1)
            {
                // Writing to the external store and to the local table are separate choices: the
                // context flags decide each one, and an entry can go to both, one, or neither.
                if (neflbx != null && entryStore != null && neflbx.avim())
                {
                    entryStore.yoccjt(entryIndex.ToString(), new ggaexb(primaryValue, secondaryValue, tertiaryValue));
                }
                if (neflbx == null || neflbx.avik())
                {
                    entries[entryIndex.ToString()] = new ggaexb(primaryValue, secondaryValue, tertiaryValue);
                }
            }
            wsaeob();
            // The index advances even when nothing was stored, so keys can have gaps. For example,
            // if a commit happens with only the primary value set, no entry is written, and the
            // next full entry gets the following key.
            entryIndex += ggakdd.aibjvo(1);
        }

        private void SetTertiary(int value)
        {
            // A value outside the inclusive range is ignored, and the earlier value is kept. It
            // does not reset the field to -1.
            if (value >= ggakdd.aibjvo(0) && value <= ggakdd.aibjvo(25))
            {
                tertiaryValue = value;
            }
        }

        private void SetSecondary(int value)
        {
            if (value >= ggakdd.aibjvo(0) && value <= ggakdd.aibjvo(25))
            {
                secondaryValue = value;
            }
        }

        private void SetPrimary(int value)
        {
            if (value >= ggakdd.aibjvo(0) && value <= ggakdd.aibjvo(25))
            {
                primaryValue = value;
            }
        }

        private void SetLeft(int value)
        {
            if (value < ggakdd.aibjvo(0) || value > ggakdd.aibjvo(25))
            {
                return;
            }
            leftValue = value;
            // Any accepted value below the upper bound resets rightValue to that bound, so at most
            // one side holds a value below the bound at a time. SetRight mirrors this for
            // leftValue.
            if (value < ggakdd.aibjvo(25) && value >= ggakdd.aibjvo(0))
            {
                rightValue = ggakdd.aibjvo(25);
            }
        }

        private void SetExtra(int value)
        {
            // Unlike the other setters, a value out of range resets extraValue to -1 instead of
            // being ignored.
            if (value >= -1 && value <= ggakdd.aibjvo(44))
            {
                extraValue = value;
                return;
            }
            extraValue = -1;
        }

        private void SetRight(int value)
        {
            if (value < ggakdd.aibjvo(0) || value > ggakdd.aibjvo(25))
            {
                return;
            }
            rightValue = value;
            if (value >= ggakdd.aibjvo(0) && value < ggakdd.aibjvo(25))
            {
                leftValue = ggakdd.aibjvo(25);
            }
        }

        public override bool wsaenw() => ggakdd.aibjvo(1) != 0;

        public ggaexb klidhq(string key) => (ggaexb)entries[key];

        public override bool wsaenu(int code)
        {
            // The cast keeps only the low 16 bits, so a code above 65535 is compared after
            // wrapping. For example, 65536 + k is compared as k.
            ushort shortCode = (ushort)code;
            if (shortCode == ggakdd.aibjvo(66))
            {
                CommitEntry();
            }
            return ggakdd.aibjvo(1) != 0;
        }

        public override bool wsaenx()
        {
            CommitEntry();
            return ggakdd.aibjvo(1) != 0;
        }

        public override bool wsaenv(ggafbw token)
        {
            // Each field name is checked separately against the token's name, and the token's
            // value is passed to the matching setter, whose range check decides whether it is
            // kept.
            if (token.xsintw.Equals(ggakdc.aibjvo(301920)))
            {
                SetTertiary(token.gsodfj());
            }

            if (token.xsintw.Equals(ggakdc.aibjvo(301951)))
            {
                SetPrimary(token.gsodfj());
            }

            if (token.xsintw.Equals(ggakdc.aibjvo(301947)))
            {
                SetSecondary(token.gsodfj());
            }

            if (token.xsintw.Equals(ggakdc.aibjvo(301937)))
            {
                SetLeft(token.gsodfj());
            }

            if (token.xsintw.Equals(ggakdc.aibjvo(301902)))
            {
                SetRight(token.gsodfj());
            }
            return ggakdd.aibjvo(1) != 0;
        }

        public override bool wsaeny() => ggakdd.aibjvo(1) != 0;
        public override bool wsaenz() => ggakdd.aibjvo(1) != 0;

        public override void wsaeoa(ggafbc context)
        {
            // Unlike the base version, this always replaces the context, even if it is equal. It
            // also discards all collected entries, restarts the index and fetches the store again.
            // A null context throws at avie.
            neflbx = context;
            entryIndex = ggakdd.aibjvo(0);
            wsaeob();
            entryStore = context.avie();
            entries = new System.Collections.Hashtable();
        }

        /// <summary>
        /// This resets only the values being collected; entries that were already stored and the
        /// index are not changed.
        /// </summary>
        public override void wsaeob()
        {
            primaryValue = -1;
            leftValue = ggakdd.aibjvo(25);
            tertiaryValue = -1;
            extraValue = -1;
            rightValue = ggakdd.aibjvo(25);
            secondaryValue = -1;
        }
    }
}
