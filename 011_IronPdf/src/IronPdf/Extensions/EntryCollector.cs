/*
 * Collects three integer attributes per entry and stores them as a newzsu, keyed by a running
 * index. OnAttribute matches each attribute's agmgwk name against five strings and routes its
 * rufjmn() value to a setter that drops out-of-range values. An entry is committed when OnToken
 * sees the trigger token and again at OnEnd. A commit stores the entry in the parent's yme()
 * target, in the local table, or both, depending on the parent's ymm and ymk flags. It then resets
 * the pending values and advances the index.
 */
namespace IronPdf.Extensions
{
    internal class EntryCollector : Rule
    {
        /// <summary>
        /// Keys are index.ToString() values. Entries are added only when the parent's ymk() is true
        /// at commit time.
        /// </summary>
        private System.Collections.Hashtable entries;

        /// <summary>
        /// Running key for the next entry. It starts at nexayw.uugero(0) and grows on every commit.
        /// </summary>
        private int index;

        private newzwu target;

        /// <summary>
        /// -1 means "not yet set since the last Reset". Commit needs thirdValue, secondValue and
        /// firstValue all different from -1.
        /// </summary>
        private int thirdValue = -1;

        /// <summary>
        /// leadingValue and trailingValue default to nexayw.uugero(27), the upper end of the range
        /// the setters accept.
        /// </summary>
        private int leadingValue = nexayw.uugero(27);

        private int trailingValue = nexayw.uugero(27);

        private int secondValue = -1;

        private int firstValue = -1;

        private int extraValue = -1;

        /// <summary>
        /// This constructor leaves target and parent_value null, and Commit reads both once all
        /// three values are set.
        /// </summary>
        public EntryCollector()
            : base(null)
        {
            entries = new System.Collections.Hashtable();
            index = nexayw.uugero(0);
        }

        public EntryCollector(newzwv parent)
            : base(parent)
        {
            entries = new System.Collections.Hashtable();
            target = parent.yme();
            index = nexayw.uugero(0);
            Reset();
        }

        private void Commit()
        {
            // A partial entry, for example firstValue and secondValue set but thirdValue still -1,
            // is discarded without being stored.
            if (firstValue != -1 && thirdValue != -1 && secondValue != -1)
            {
                if (parent_value.ymm())
                {
                    // The target and the local table each receive their own newzsu built from the
                    // same three values.
                    target.sfahif(index.ToString(), new newzsu(firstValue, secondValue, thirdValue));
                }
                if (parent_value.ymk())
                {
                    entries[index.ToString()] = new newzsu(firstValue, secondValue, thirdValue);
                }
            }
            // Reset and the index step run on every commit, stored or not, so discarded entries
            // leave gaps in the key sequence.
            Reset();
            index += nexayw.uugero(2);
        }

        private void SetThird(int value)
        {
            // A value outside the range is ignored, and the previous value (or -1) stays in place.
            if (value >= nexayw.uugero(0) && value <= nexayw.uugero(27))
            {
                thirdValue = value;
            }
        }

        private void SetSecond(int value)
        {
            if (value >= nexayw.uugero(0) && value <= nexayw.uugero(27))
            {
                secondValue = value;
            }
        }

        private void SetFirst(int value)
        {
            if (value >= nexayw.uugero(0) && value <= nexayw.uugero(27))
            {
                firstValue = value;
            }
        }

        private void SetLeading(int value)
        {
            if (value >= nexayw.uugero(0) && value <= nexayw.uugero(27))
            {
                leadingValue = value;
                // Setting one of leading/trailing below the bound pushes the other back to the
                // bound, so at most one of them is below it at a time.
                if (value >= nexayw.uugero(0) && value < nexayw.uugero(27))
                {
                    trailingValue = nexayw.uugero(27);
                }
            }
        }

        private void SetTrailing(int value)
        {
            if (value >= nexayw.uugero(0) && value <= nexayw.uugero(27))
            {
                trailingValue = value;
                if (value >= nexayw.uugero(0) && value < nexayw.uugero(27))
                {
                    leadingValue = nexayw.uugero(27);
                }
            }
        }

        public override bool OnStart()
        {
            return nexayw.uugero(2) != 0;
        }

        public newzsu GetEntry(string key)
        {
            return (newzsu)entries[key];
        }

        public override bool OnToken(int token)
        {
            // The cast compares only the low 16 bits of the token.
            if ((ushort)token == nexayw.uugero(69))
            {
                Commit();
            }
            return nexayw.uugero(2) != 0;
        }

        public override bool OnEnd()
        {
            // Commits whatever entry is still pending when input ends.
            Commit();
            return nexayw.uugero(2) != 0;
        }

        public override bool OnAttribute(newzxp attribute)
        {
            // Each name check is independent, and an attribute matching none of the five names is
            // ignored.
            if (attribute.agmgwk.Equals(nexayx.ecopfq("", 62627)))
            {
                SetThird(attribute.rufjmn());
            }
            if (attribute.agmgwk.Equals(nexayx.ecopfq("", 57928)))
            {
                SetFirst(attribute.rufjmn());
            }
            if (attribute.agmgwk.Equals(nexayx.ecopfq("", 63218)))
            {
                SetSecond(attribute.rufjmn());
            }
            if (attribute.agmgwk.Equals(nexayx.ecopfq("", 62542)))
            {
                SetLeading(attribute.rufjmn());
            }
            if (attribute.agmgwk.Equals(nexayx.ecopfq("", 60009)))
            {
                SetTrailing(attribute.rufjmn());
            }
            return nexayw.uugero(2) != 0;
        }

        public override bool OnContent()
        {
            return nexayw.uugero(2) != 0;
        }

        public override bool OnFinish()
        {
            return nexayw.uugero(2) != 0;
        }

        /// <summary>
        /// index and entries are left untouched, so stored entries and key numbering survive a
        /// Reset.
        /// </summary>
        public override void Reset()
        {
            firstValue = -1;
            leadingValue = nexayw.uugero(27);
            trailingValue = nexayw.uugero(27);
            extraValue = -1;
            secondValue = -1;
            thirdValue = -1;
        }
    }
}
