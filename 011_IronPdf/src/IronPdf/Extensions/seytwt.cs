/*
 * Collects numeric values from the items handed to xifghi, matching each item's kvkeng against a
 * set of strings, and holds them as pending values. When xifghg gets a particular code, or xifghh
 * is called, CommitEntry turns the first three pending values into a seytsi. It stores that seytsi
 * under the current counter as a string, in the local Hashtable, in the store from the bound
 * seytwj, or in both. It then clears the pending values and advances the counter. puniow reads
 * stored entries back by that string key.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions {
    internal sealed class seytwt : seytws {
        /// <summary>
        /// Maps entryIndex.ToString() at commit time to a seytsi. wdupwu replaces it, so keys from
        /// before rebinding are lost.
        /// </summary>
        Hashtable entries;
        // holds the key to the object that is being parsed only for the
        // use as the key to the pdf object hash
        int entryIndex;
        /// <summary>
        /// Stays null for the parameterless constructor, which keeps CommitEntry from ever writing
        /// to a store.
        /// </summary>
        seytwi store = null;
        /// <summary>
        /// A value of -1 means "not yet set", and xifghl restores it.
        /// </summary>
        int thirdValue = -1;
        int primaryLevel = seyvvw.vgnykc(28);
        int alternateLevel = seyvvw.vgnykc(28);
        int secondValue = -1;
        int firstValue = -1;
        int offsetValue = -1;

        public seytwt() : base(null) {
            entries = new System.Collections.Hashtable();
            entryIndex = seyvvw.vgnykc(0);
        }
        public seytwt(seytwj afty) : base(afty) {
            entries = new System.Collections.Hashtable();
            entryIndex = seyvvw.vgnykc(0);
            xifghl();
            store = afty.wukazg();
        }
        /// <summary>
        /// An entry needs first and second set, while third is needed only when linked. Example:
        /// first=3, second=0, third=-1, not linked, purtqq null gives entries["0"] =
        /// seytsi(3,0,-1). The index advances even when nothing is stored.
        /// </summary>
        private void CommitEntry() {
            if (firstValue != -1) {
                if (secondValue != -1) {
                    // Linked requires purtqq and store both non-null and purtqq.wukazv() returning
                    // true.
                    bool linked = purtqq != null && store != null && purtqq.wukazv();
                    if (!linked || thirdValue != -1) {
                        if (linked)
                            store.kafugp(entryIndex.ToString(), new seytsi(firstValue, secondValue, thirdValue));
                        if (purtqq == null || purtqq.wukazu())
                            entries[entryIndex.ToString()] = new seytsi(firstValue, secondValue, thirdValue);
                    }
                }
            }
            xifghl();
            entryIndex += seyvvw.vgnykc(1);
        }

        /// <summary>
        /// An out-of-range value is ignored, so the earlier value, possibly -1, stays in place.
        /// </summary>
        private void SetThirdValue(int value) {
            if (value >= seyvvw.vgnykc(0) && value <= seyvvw.vgnykc(28))
                thirdValue = value;
        }

        private void SetSecondValue(int value) {
            if (value >= seyvvw.vgnykc(0) && value <= seyvvw.vgnykc(28)) {
                secondValue = value;
            }
        }

        private void SetFirstValue(int value) {
            if (value >= seyvvw.vgnykc(0) && value <= seyvvw.vgnykc(28)) {
                firstValue = value;
            }
        }

        /// <summary>
        /// primaryLevel and alternateLevel exclude each other: setting one below the limit resets
        /// the other to the limit.
        /// </summary>
        private void SetPrimaryLevel(int value) {
            if (value >= seyvvw.vgnykc(0) && value <= seyvvw.vgnykc(28)) {
                primaryLevel = value;
                if (value < seyvvw.vgnykc(28)) {
                    alternateLevel = seyvvw.vgnykc(28);
                }
            }
        }

        /// <summary>
        /// Unlike the other setters, an out-of-range value resets to -1 instead of keeping the old
        /// value.
        /// </summary>
        private void SetOffset(int value) {
            offsetValue = (value >= -1 && value <= seyvvw.vgnykc(44)) ? value : -1;
        }

        private void SetAlternateLevel(int value) {
            if (value >= seyvvw.vgnykc(0) && value <= seyvvw.vgnykc(28)) {
                alternateLevel = value;
                if (value < seyvvw.vgnykc(28)) {
                    primaryLevel = seyvvw.vgnykc(28);
                }
            }
        }

        // ----------------------------------------------------------

        public override bool xifghf() {
            return seyvvw.vgnykc(1) != 0;
        }

        public seytsi puniow(string afuf)
        {
            return (seytsi)entries[afuf];
        }

        public override bool xifghg(int bfiz) {
            // Only the low 16 bits of bfiz are compared.
            if ((ushort)bfiz == seyvvw.vgnykc(64)) {
                CommitEntry();
            }
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghh() {
            CommitEntry();
            return seyvvw.vgnykc(1) != 0;
        }

        public override bool xifghi(seytxd bfji) {
            if (bfji.kvkeng.Equals(seyvvz.vgnykm("", 62981)))
                SetThirdValue(bfji.xqrjgf());
            else if (bfji.kvkeng.Equals(seyvvz.vgnykm("", 63469)))
                SetFirstValue(bfji.xqrjgf());
            else if (bfji.kvkeng.Equals(seyvvz.vgnykm("", 57646)))
                SetSecondValue(bfji.xqrjgf());
            else if (bfji.kvkeng.Equals(seyvvz.vgnykm("", 63448)))
                SetPrimaryLevel(bfji.xqrjgf());

            // This chain is tested independently of the one above.
            if (bfji.kvkeng.Equals(seyvvz.vgnykm("", 63388)))
                SetOffset(bfji.xqrjgf());
            else if (bfji.kvkeng.Equals(seyvvz.vgnykm("", 57664)))
                SetAlternateLevel(bfji.xqrjgf());

            return seyvvw.vgnykc(1) != 0;
        }
        public override bool xifghj() {
            return seyvvw.vgnykc(1) != 0;
        }
        public override bool xifghk() {
            return seyvvw.vgnykc(1) != 0;
        }
        /// <summary>
        /// Rebinding discards all earlier entries and restarts numbering.
        /// </summary>
        public override void wdupwu(seytwj bfjr) {
            purtqq = bfjr;
            store = bfjr.wukazg();
            entries = new System.Collections.Hashtable();
            entryIndex = seyvvw.vgnykc(0);
            xifghl();
        }

        /// <summary>
        /// Clears only the pending values; entries and entryIndex are kept.
        /// </summary>
        public override void xifghl() {
            firstValue = -1;
            primaryLevel = seyvvw.vgnykc(28);
            thirdValue = -1;
            alternateLevel = seyvvw.vgnykc(28);
            secondValue = -1;
            offsetValue = -1;
        }
    }
}
