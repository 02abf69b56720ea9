/*
 * Tests a single character, optionally remapped through per-position maps, and gives a boolean
 * verdict, with callers reaching it through the shared instance psugdc. The public smkcfq first
 * gets the effective character from the protected overload. It then runs a loop over Step states
 * that mixes three local integers (selector, dispatch, key) with values from ubepde.sqfaer and
 * other helpers until a Route branch returns. The final branches compare the character with bounds
 * taken from ubepde.sqfaer, or hand it to IsInRange, which checks it against several ranges.
 */
using System;
namespace IronPdf.Extensions
{
    internal class ubeoek : ubenyd
    {
        /// <summary>
        /// States of the loop in the public smkcfq. Each case updates the locals and names the next
        /// state, and only the Route case contains returns.
        /// </summary>
        private enum Step
        {
            Start,
            Select,
            Reset,
            Rotate,
            Fetch,
            Mix,
            Route
        }

        /// <summary>
        /// Returns the character at index, translated through a map when maps is not null. The map
        /// is chosen by Math.Min of index and a bound derived from maps.Length, so every position
        /// past that bound shares one map. ytg receives the character code, and its result is cast
        /// back to char. index must be valid for chars in both paths.
        /// </summary>
        protected char smkcfq(int index, char[] chars, ubeofv[] maps)
        {
            if (maps != null)
            {
                return (char)maps[Math.Min(index, maps.Length - ubepde.sqfaer(1))].ytg((int)chars[index]);
            }
            return chars[index];
        }

        public bool smkcfq(int unused, int index, int length, char[] chars, ubeofv[] maps)
        {
            // The character is computed once, before the loop, and is the only argument the Route
            // branches examine.
            char ch = smkcfq(index, chars, maps);
            int selector = 0;
            int dispatch = 0;
            int key = 0;
            Step step = Step.Start;
            // The loop has no exit condition and ends only through a return inside the Route case.
            while (true)
            {
                switch (step)
                {
                    case Step.Start:
                        selector = ubepde.sqfaer(7);
                        dispatch = 6;
                        step = Step.Rotate;
                        break;
                    case Step.Select:
                        selector ^= ubepde.sqfaer(983);
                        step = Step.Reset;
                        break;
                    case Step.Reset:
                        {
                            int reset = ubepde.sqfaer(1);
                            dispatch = reset;
                            key = ubeopz.ffnjji.uuavnf(124);
                            step = Step.Mix;
                            break;
                        }
                    case Step.Rotate:
                        dispatch ^= ubepde.sqfaer(983);
                        step = Step.Fetch;
                        break;
                    case Step.Fetch:
                        key = ubepbm.qhsiug(107);
                        step = Step.Mix;
                        break;
                    // Mix XORs key with a helper value and offsets it by 189 to pick the next
                    // state. Case 1 here and the default of Route both assign a fixed key and send
                    // control back to Mix.
                    case Step.Mix:
                        {
                            key = key ^ ubepde.sqfaer(983);
                            int branch = key + 189;
                            switch (branch)
                            {
                                case 0:
                                    step = Step.Reset;
                                    break;
                                case 1:
                                    key = -10;
                                    step = Step.Mix;
                                    break;
                                case 2:
                                    step = Step.Route;
                                    break;
                                case 3:
                                    step = Step.Rotate;
                                    break;
                                default:
                                    step = Step.Fetch;
                                    break;
                            }
                            break;
                        }
                    // Route switches on dispatch. Only the 179 case reaches the selector switch
                    // where the returns happen, while 177, 178 and 180 restart, rotate or
                    // reselect.
                    case Step.Route:
                        switch (dispatch)
                        {
                            case 177:
                                step = Step.Start;
                                break;
                            case 178:
                                dispatch = 0;
                                step = Step.Rotate;
                                break;
                            case 179:
                                // Selector 184 returns at once when ch equals the sqfaer(52)
                                // value. Selector 185 passes any character other than the
                                // sqfaer(1828) value to IsInRange. Selector 186 returns only when
                                // ch is at or below the sqfaer(38) bound, and 187 always returns.
                                switch (selector)
                                {
                                    case 183:
                                        selector = 5;
                                        step = Step.Select;
                                        break;
                                    case 184:
                                        if (ch == ubepde.sqfaer(52))
                                        {
                                            return ubepde.sqfaer(1) != 0;
                                        }
                                        selector = ubepde.sqfaer(5);
                                        step = Step.Select;
                                        break;
                                    case 185:
                                        if (ch != ubepde.sqfaer(1828))
                                        {
                                            return IsInRange(ch);
                                        }
                                        selector = 9;
                                        step = Step.Select;
                                        break;
                                    case 186:
                                        if (ch > ubepde.sqfaer(38))
                                        {
                                            selector = 10;
                                            step = Step.Select;
                                            break;
                                        }
                                        return ubepde.sqfaer(1) != 0;
                                    case 187:
                                        return ubepde.sqfaer(1) != 0;
                                    default:
                                        dispatch = 3;
                                        step = Step.Rotate;
                                        break;
                                }
                                break;
                            case 180:
                                step = Step.Select;
                                break;
                            default:
                                key = -15;
                                step = Step.Mix;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Checks ch against ordered bounds from ubepde.sqfaer. Anything below the first bound
        /// gives the result derived from sqfaer(0). The first range includes its upper bound, while
        /// the next ranges exclude theirs. The last test returns whether ch is below the
        /// sqfaer(1837) bound.
        /// </summary>
        private static bool IsInRange(char ch)
        {
            if (ch < ubepde.sqfaer(1140))
            {
                return ubepde.sqfaer(0) != 0;
            }
            if (ch >= ubepde.sqfaer(1140) && ch <= ubepde.sqfaer(1829) || ch >= ubepde.sqfaer(1830) && ch < ubepde.sqfaer(1831) || ch >= ubepde.sqfaer(1832) && ch < ubepde.sqfaer(1833))
            {
                return ubepde.sqfaer(1) != 0;
            }
            if (ch >= ubepde.sqfaer(1834) && ch < ubepde.sqfaer(1835))
            {
                return ubepde.sqfaer(1) != 0;
            }
            if (ch >= ubepde.sqfaer(1836))
            {
                return ch < ubepde.sqfaer(1837);
            }
            return ubepde.sqfaer(0) != 0;
        }

        /// <summary>
        /// Shared instance, typed as the base class ubenyd, through which callers use these checks.
        /// </summary>
        public static readonly ubenyd psugdc = new ubeoek();
    }
}
