/*
 * Collects numeric fields from tokens into an entry and stores it under a running counter. ymhdbu
 * matches each token's wextlz against five looked-up strings and passes ncavtf() to a bounded
 * setter. ymhdbt, or ymhdbs with a matching code, commits the entry. Commit builds an lvmsvi from
 * the three values and writes it to the memento's target, the local table, or both, depending on
 * the memento's flags. It then calls ymhdby and advances the counter.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters;
namespace IronPdf.Extensions
{
    internal class lvmszt : lvmszs
    {
        /// <summary>
        /// Keys are entryCount as a decimal string, such as "0" or "1".
        /// </summary>
        private Hashtable entries;
        private int entryCount;
        private lvmszi target;
        /// <summary>
        /// -1 marks a value that has not been set; the setters never store -1, so only a valid
        /// token can replace it.
        /// </summary>
        private int thirdValue = -1;
        private int rangeStart = lvmxrj.dykfqh(25);
        private int rangeEnd = lvmxrj.dykfqh(25);
        private int secondValue = -1;
        private int firstValue = -1;
        private int optionalValue = -1;
        public lvmszt() : base(null)
        {
            entries = new Hashtable();
            entryCount = lvmxrj.dykfqh(0);
        }
        public lvmszt(lvmszj memento) : base(memento)
        {
            entries = new Hashtable();
            entryCount = lvmxrj.dykfqh(0);
            // The memento is dereferenced here, so this constructor needs a non-null argument even
            // though the base accepts null.
            target = memento.avfh();
            ymhdby();
        }
        public override bool ymhdbr() => lvmxrj.dykfqh(1) != 0;
        /// <summary>
        /// The Hashtable indexer yields null for a missing key, so an unknown key returns null
        /// instead of throwing.
        /// </summary>
        public lvmsvi wvedor(string key) => (lvmsvi)entries[key];
        public override bool ymhdbs(int code)
        {
            // The cast keeps only the low 16 bits, so a code of 65536 + k compares the same as k.
            ushort mcode = (ushort)code;
            int regval = lvmxrj.dykfqh(45);
            if (mcode == regval)
                CommitEntry();
            return lvmxrj.dykfqh(1) != 0;
        }
        public override bool ymhdbt()
        {
            CommitEntry();
            return lvmxrj.dykfqh(1) != 0;
        }
        public override bool ymhdbu(lvmtad token)
        {
            // These are separate ifs, not else-if, so a name matching several strings runs each
            // matching setter and calls ncavtf once per match.
            if (token.wextlz.Equals(lvmxri.dykfqh(302616)))
                SetThirdValue(token.ncavtf());
            if (token.wextlz.Equals(lvmxri.dykfqh(302615)))
                SetFirstValue(token.ncavtf());
            if (token.wextlz.Equals(lvmxri.dykfqh(302611)))
                SetSecondValue(token.ncavtf());
            if (token.wextlz.Equals(lvmxri.dykfqh(302825)))
                SetRangeStart(token.ncavtf());
            if (token.wextlz.Equals(lvmxri.dykfqh(302822)))
                SetRangeEnd(token.ncavtf());
            return lvmxrj.dykfqh(1) != 0;
        }
        public override bool ymhdbv() => lvmxrj.dykfqh(1) != 0;
        public override bool ymhdbw() => lvmxrj.dykfqh(1) != 0;
        private void CommitEntry()
        {
            // An entry is stored only when all three values are no longer -1.
            if (firstValue != -1 && secondValue != -1 && thirdValue != -1)
            {
                // The target needs a memento, a target and avfq(); the local table is written when
                // there is no memento or when avfo() is true.
                if (qfymiw != null && target != null && qfymiw.avfq())
                    target.ekjdqi(entryCount.ToString(), new lvmsvi(firstValue, secondValue, thirdValue));
                if (qfymiw == null || qfymiw.avfo())
                    entries[entryCount.ToString()] = new lvmsvi(firstValue, secondValue, thirdValue);
            }
            ymhdby();
            // The counter advances even when nothing was stored, so keys can skip, for example "0"
            // then "2".
            entryCount += lvmxrj.dykfqh(1);
        }
        /// <summary>
        /// Each setter ignores values outside the range lvmxrj.dykfqh(0) to lvmxrj.dykfqh(25)
        /// inclusive and keeps the old value.
        /// </summary>
        private void SetThirdValue(int value)
        {
            if (value < lvmxrj.dykfqh(0))
                return;
            if (value > lvmxrj.dykfqh(25))
                return;
            thirdValue = value;
        }
        private void SetSecondValue(int value)
        {
            if (value < lvmxrj.dykfqh(0))
                return;
            if (value > lvmxrj.dykfqh(25))
                return;
            secondValue = value;
        }
        private void SetFirstValue(int value)
        {
            if (value < lvmxrj.dykfqh(0))
                return;
            if (value > lvmxrj.dykfqh(25))
                return;
            firstValue = value;
        }
        private void SetRangeStart(int value)
        {
            if (value < lvmxrj.dykfqh(0))
                return;
            if (value > lvmxrj.dykfqh(25))
                return;
            rangeStart = value;
            // Past the checks above, this holds unless the value equals the upper bound, so a
            // start below that bound resets rangeEnd to it; SetRangeEnd mirrors this.
            if (value >= lvmxrj.dykfqh(0) && value < lvmxrj.dykfqh(25))
                rangeEnd = lvmxrj.dykfqh(25);
        }
        private void SetOptionalValue(int value)
        {
            // Accepts -1 up to lvmxrj.dykfqh(61) inclusive; any other value falls back to -1
            // instead of being ignored.
            if (value >= -1 && value <= lvmxrj.dykfqh(61))
            {
                optionalValue = value;
                return;
            }
            optionalValue = -1;
        }
        private void SetRangeEnd(int value)
        {
            if (value < lvmxrj.dykfqh(0))
                return;
            if (value > lvmxrj.dykfqh(25))
                return;
            rangeEnd = value;
            if (value >= lvmxrj.dykfqh(0) && value < lvmxrj.dykfqh(25))
                rangeStart = lvmxrj.dykfqh(25);
        }
    }
}
