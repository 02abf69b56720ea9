/*
 * Compares and hashes strings as keys for hashed collections. Equals delegates to string.Equals
 * with a comparison mode looked up by integer key, while GetHashCode folds each character into a
 * running int started from seed and applies a right-shift mix. It then runs a state machine over
 * three locals, steered by lookup results, which may apply further shift mixes before it returns.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// As an IEqualityComparer&lt;string&gt;, a Dictionary or HashSet built with it calls
    /// GetHashCode to pick a bucket and Equals to settle collisions, so the two must agree.
    /// </summary>
    internal class SeededStringComparer : IEqualityComparer<string> {
        /// <summary>
        /// States of the loop in GetHashCode; only Apply changes hash or returns.
        /// </summary>
        private enum HashStep
        {
            Start,
            XorTarget,
            ResetSelector,
            Dispatch,
            Refresh,
            XorStep,
            Apply
        }

        /// <summary>
        /// Starting value for every hash, so keys hashed under one seed must be looked up under the
        /// same seed.
        /// </summary>
        private int seed;

        /// <summary>
        /// The StringComparison value comes from ofoxdg.ryfcoj(8); strings that this mode treats as
        /// equal must hash alike, and GetHashCode reads raw char codes.
        /// </summary>
        public bool Equals(string x, string y) => string.Equals(x, y, (StringComparison)ofoxdg.ryfcoj(8));

        /// <summary>
        /// A null key throws NullReferenceException at key.Length; an empty key skips the loop,
        /// leaving only seed to be mixed.
        /// </summary>
        public int GetHashCode(string key) {
            int hash = seed;
            for (int i = ofoxdg.ryfcoj(0); i < key.Length; i += ofoxdg.ryfcoj(1))
            {
                // Each char is xored into hash shifted left by ofoxdg.ryfcoj(31) and the result
                // added; C# masks an int shift count to its low five bits, and overflow wraps in
                // the default unchecked context.
                hash += (hash << ofoxdg.ryfcoj(31)) ^ key[i];
            }

            // >> on an int is arithmetic, so a negative hash shifts in one bits.
            hash -= hash >> ofoxdg.ryfcoj(81);

            // step picks the action in Apply, target picks the branch when the selector lands on
            // 144, and selector picks the route in Dispatch; all three are rewritten from lookups,
            // so the path through the states depends on their returned values.
            int step = 0;
            int target = 0;
            int selector = 0;
            HashStep next = HashStep.Start;
            while (true)
            {
                switch (next)
                {
                    case HashStep.Start:
                        step = oformi.fjkvnt(69);
                        target = -27;
                        next = HashStep.XorTarget;
                        break;
                    case HashStep.XorTarget:
                        target ^= ofoxdg.ryfcoj(443);
                        next = HashStep.ResetSelector;
                        break;
                    case HashStep.ResetSelector:
                        selector = ofoxdg.ryfcoj(32);
                        next = HashStep.Dispatch;
                        break;
                    case HashStep.Dispatch:
                        // Dispatch xors selector with ofoxdg.ryfcoj(445) before switching, so
                        // values assigned elsewhere, such as 4 or 7 below, are routed by their xor
                        // with that value rather than as written.
                        selector ^= ofoxdg.ryfcoj(445);
                        switch (selector)
                        {
                            case 144:
                                switch (target)
                                {
                                    case -146:
                                        next = HashStep.Start;
                                        break;
                                    case -145:
                                        target = -5;
                                        next = HashStep.XorTarget;
                                        break;
                                    case -144:
                                        next = HashStep.Apply;
                                        break;
                                    case -143:
                                        next = HashStep.XorStep;
                                        break;
                                    default:
                                        // An unmatched target sends selector 7 back through
                                        // Dispatch, to be xored again.
                                        selector = 7;
                                        next = HashStep.Dispatch;
                                        break;
                                }
                                break;
                            case 145:
                                selector = 4;
                                next = HashStep.Dispatch;
                                break;
                            case 146:
                                next = HashStep.Refresh;
                                break;
                            case 147:
                                next = HashStep.XorTarget;
                                break;
                            default:
                                next = HashStep.ResetSelector;
                                break;
                        }
                        break;
                    case HashStep.Refresh:
                        // Refresh reloads target and selector from lookups and dispatches again.
                        target = ofouiu.awtk(88);
                        selector = ofoxdg.ryfcoj(30);
                        next = HashStep.Dispatch;
                        break;
                    case HashStep.XorStep:
                        step ^= ofoxdg.ryfcoj(445);
                        next = HashStep.Refresh;
                        break;
                    // Apply with step -144 holds the only return in the loop; every other step
                    // value rewrites step or target and keeps cycling.
                    case HashStep.Apply:
                        switch (step)
                        {
                            case -147:
                                // Step -147 subtracts hash shifted by ofoxdg.ryfcoj(32), and step
                                // -145 further down subtracts it shifted by ofoxdg.ryfcoj(77);
                                // each then moves step on through XorStep.
                                hash -= hash >> ofoxdg.ryfcoj(32);
                                step = -27;
                                next = HashStep.XorStep;
                                break;
                            case -146:
                                step = -5;
                                next = HashStep.XorStep;
                                break;
                            case -145:
                                hash -= hash >> ofoxdg.ryfcoj(77);
                                step = oforrw.naqpgp(49);
                                next = HashStep.XorStep;
                                break;
                            case -144:
                                return hash;
                            default:
                                target = -6;
                                next = HashStep.XorTarget;
                                break;
                        }
                        break;
                }
            }
        }
    }
}
