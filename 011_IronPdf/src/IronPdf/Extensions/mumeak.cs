/*
 * Tests one character of a char array, optionally remapped per position, and answers true or false
 * from the numeric ranges the character falls in. cqfaqs fetches the character, and oivavu runs it
 * through a loop of numbered states whose transitions come from values returned by mumfwq.eyypbk,
 * mumcco.mxafdk and mumevp.xwuvun.xnyvxt, until a branch in the evaluate state returns. A single
 * shared instance is exposed through lagqlo.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class mumeak : mumdud
    {
        /// <summary>
        /// Returns chars[index] as is when mappers is null; otherwise it picks a mapper by position
        /// and casts that mapper's nfeglw result back to char.
        /// </summary>
        protected char cqfaqs(int index, char[] chars, mumebv[] mappers)
        {
            if (mappers == null)
            {
                return chars[index];
            }
            // Math.Min caps the mapper position at mappers.Length minus eyypbk(1), so an index
            // larger than that bound reuses the mapper at the bound while chars is still read at
            // the full index.
            return (char)mappers[Math.Min(index, mappers.Length - mumfwq.eyypbk(1))].nfeglw(chars[index]);
        }
        public bool oivavu(int offset, int index, int limit, char[] chars, mumebv[] mappers)
        {
            const int StateReset = 0;
            const int StateMaskSelector = 1;
            const int StateReloadStep = 2;
            const int StateDispatch = 3;
            const int StateLoadSelector = 4;
            const int StateScrambleCategory = 5;
            const int StateEvaluate = 6;

            // The character is read once before the loop, so every range test below compares the
            // same value; an index outside chars throws here before any state runs.
            char current = cqfaqs(index, chars, mappers);
            int category = 0;
            int selector = 0;
            int step = 0;
            int state = StateReset;
            // The loop ends only through the return statements under StateEvaluate; every other
            // state just sets the next state and breaks.
            while (true)
            {
                switch (state)
                {
                    case StateReset:
                        // Each reset reseeds category from mxafdk(70) and restarts selector at 4
                        // before it is masked.
                        category = mumcco.mxafdk(70);
                        selector = 4;
                        state = StateMaskSelector;
                        break;
                    case StateMaskSelector:
                        selector ^= mumfwq.eyypbk(2483);
                        state = StateReloadStep;
                        break;
                    case StateReloadStep:
                        step = mumfwq.eyypbk(75);
                        state = StateDispatch;
                        break;
                    case StateDispatch:
                        step ^= mumfwq.eyypbk(2473);
                        // The masked step picks the next state by its distance from 151: 0 loads
                        // the selector, 1 sets step to 15 and dispatches again, 2 evaluates, 3
                        // masks the selector, and any other value reloads step.
                        switch (step - 151)
                        {
                            case 0:
                                state = StateLoadSelector;
                                break;
                            case 1:
                                // Because StateDispatch masks step on entry, the 15 set here is
                                // masked with eyypbk(2473) again before the next switch.
                                step = 15;
                                state = StateDispatch;
                                break;
                            case 2:
                                state = StateEvaluate;
                                break;
                            case 3:
                                state = StateMaskSelector;
                                break;
                            default:
                                state = StateReloadStep;
                                break;
                        }
                        break;
                    case StateLoadSelector:
                        selector = mumfwq.eyypbk(17);
                        step = mumfwq.eyypbk(74);
                        state = StateDispatch;
                        break;
                    case StateScrambleCategory:
                        category ^= mumfwq.eyypbk(2473);
                        state = StateLoadSelector;
                        break;
                    case StateEvaluate:
                        // Selector values 149 to 152 choose the next move; any other value zeroes
                        // step and goes back to dispatch.
                        switch (selector)
                        {
                            case 149:
                                state = StateReset;
                                break;
                            case 150:
                                // Category values -156 to -152 choose which test to run on the
                                // character; any other value sets selector to 9 and masks it
                                // again.
                                switch (category)
                                {
                                    case -156:
                                        category = -13;
                                        state = StateScrambleCategory;
                                        break;
                                    case -155:
                                        if (current <= mumfwq.eyypbk(38))
                                        {
                                            // Results are formed by comparing eyypbk(1) or
                                            // eyypbk(0) with zero rather than by literal true or
                                            // false.
                                            return mumfwq.eyypbk(1) != 0;
                                        }
                                        category = mumevp.xwuvun.xnyvxt(80);
                                        state = StateScrambleCategory;
                                        break;
                                    case -154:
                                        // A character equal to eyypbk(4191) is not range-tested
                                        // here; it sets category to -1 and goes through
                                        // StateScrambleCategory.
                                        if (current != mumfwq.eyypbk(4191))
                                        {
                                            if (current < mumfwq.eyypbk(3031))
                                            {
                                                return mumfwq.eyypbk(0) != 0;
                                            }
                                            // Three half-open or closed ranges each return the
                                            // same result; the first range includes its upper
                                            // bound eyypbk(4192), the other two exclude theirs.
                                            if (current >= mumfwq.eyypbk(3031) && current <= mumfwq.eyypbk(4192) || current >= mumfwq.eyypbk(4193) && current < mumfwq.eyypbk(4194) || current >= mumfwq.eyypbk(4195) && current < mumfwq.eyypbk(4196))
                                            {
                                                return mumfwq.eyypbk(1) != 0;
                                            }
                                            if (current >= mumfwq.eyypbk(4197) && current < mumfwq.eyypbk(4198))
                                            {
                                                return mumfwq.eyypbk(1) != 0;
                                            }
                                            if (current >= mumfwq.eyypbk(4199))
                                            {
                                                // Once current is at or above eyypbk(4199), the
                                                // result is simply whether it is below eyypbk(4200).
                                                return current < mumfwq.eyypbk(4200);
                                            }
                                            return mumfwq.eyypbk(0) != 0;
                                        }
                                        category = -1;
                                        state = StateScrambleCategory;
                                        break;
                                    case -153:
                                        // In case -153, only a character equal to eyypbk(97)
                                        // returns directly; any other sets category to -15 and is
                                        // masked before the selector is reloaded.
                                        if (current != mumfwq.eyypbk(97))
                                        {
                                            category = -15;
                                            state = StateScrambleCategory;
                                            break;
                                        }
                                        return mumfwq.eyypbk(1) != 0;
                                    case -152:
                                        return mumfwq.eyypbk(1) != 0;
                                    default:
                                        selector = 9;
                                        state = StateMaskSelector;
                                        break;
                                }
                                break;
                            case 151:
                                selector = mumfwq.eyypbk(4);
                                state = StateMaskSelector;
                                break;
                            case 152:
                                state = StateScrambleCategory;
                                break;
                            default:
                                step = 0;
                                state = StateDispatch;
                                break;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// One shared instance, typed as the base mumdud; mumeak declares no fields of its own, so
        /// oivavu keeps all its state in locals.
        /// </summary>
        public static readonly mumdud lagqlo = new mumeak();
    }
}
