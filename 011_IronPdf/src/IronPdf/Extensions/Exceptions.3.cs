/*
 * Builds an immutable record of a kind and three integers, and declares an empty exception type.
 * The record's constructor stores the kind at once, then loops over a position code in which each
 * case updates selector, state or step and picks the next case. The three values are copied in
 * only from the Branch case, and the constructor returns only from there. Which path the loop
 * takes depends on the values returned by the wwb* calls.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class IntRecord
    {
        private const int Init = 0;
        private const int MixState = 1;
        private const int LoadStep = 2;
        private const int Dispatch = 3;
        private const int MixSelector = 4;
        private const int Reseed = 5;
        private const int Branch = 6;

        /// <summary>
        /// Kind is set before the loop; ValueA, ValueB and ValueC keep their default of 0 unless
        /// the loop reaches the case that copies them.
        /// </summary>
        internal readonly int Kind;
        internal readonly int ValueA;
        internal readonly int ValueB;
        internal readonly int ValueC;

        internal IntRecord(int kind, int a, int b, int c)
        {
            Kind = kind;
            int selector = 0;
            int state = 0;
            int step = 0;
            // Position names the next case to run, and every case sets it, so the loop leaves only
            // by the return in Branch.
            int position = Init;
            while (true)
            {
                switch (position)
                {
                    case Init:
                        selector = wwbivb.auqy(90);
                        state = wwbngy.jkrsyr(107);
                        position = MixState;
                        break;
                    case MixState:
                        state ^= wwbpct.dulxbi(621);
                        position = LoadStep;
                        break;
                    case LoadStep:
                        step = wwbpct.dulxbi(79);
                        position = Dispatch;
                        break;
                    case Dispatch:
                        step ^= wwbpct.dulxbi(365);
                        // The XOR-adjusted step picks the next case: for example, a step of 160
                        // gives 1 and leads to Reseed, 161 leads to Branch, 162 leads to MixState,
                        // and any value outside 159 to 162 goes back to LoadStep.
                        switch (step - 159)
                        {
                            case 0:
                                // Step is reset and Dispatch runs again, so it is XORed with the
                                // wwbpct.dulxbi(365) value before the next choice.
                                step = 51;
                                position = Dispatch;
                                break;
                            case 1:
                                position = Reseed;
                                break;
                            case 2:
                                position = Branch;
                                break;
                            case 3:
                                position = MixState;
                                break;
                            default:
                                position = LoadStep;
                                break;
                        }

                        break;
                    case MixSelector:
                        selector ^= wwbpct.dulxbi(621);
                        position = Reseed;
                        break;
                    case Reseed:
                        state = wwblzu.mdakfl(176);
                        step = wwbpct.dulxbi(80);
                        position = Dispatch;
                        break;
                    // Only a state of -157 reaches the selector test where the values are stored;
                    // -159 restarts from Init, -158 goes back to MixState and -156 to MixSelector,
                    // and any other state returns to Dispatch with step 12.
                    case Branch:
                        switch (state)
                        {
                            case -159:
                                position = Init;
                                break;
                            case -158:
                                state = -49;
                                position = MixState;
                                break;
                            case -157:
                                // Selectors -163, -162 and -161 each copy one argument into its
                                // field, and -160 ends the constructor.
                                switch (selector)
                                {
                                    case -164:
                                        selector = -15;
                                        position = MixSelector;
                                        break;
                                    case -163:
                                        ValueC = c;
                                        selector = -51;
                                        position = MixSelector;
                                        break;
                                    case -162:
                                        ValueB = b;
                                        selector = -16;
                                        position = MixSelector;
                                        break;
                                    case -161:
                                        ValueA = a;
                                        selector = wwbivb.auqy(87);
                                        position = MixSelector;
                                        break;
                                    case -160:
                                        return;
                                    default:
                                        state = -52;
                                        position = MixState;
                                        break;
                                }

                                break;
                            case -156:
                                position = MixSelector;
                                break;
                            default:
                                step = 12;
                                position = Dispatch;
                                break;
                        }

                        break;
                }
            }
        }
    }

    /// <summary>
    /// Declares no members of its own, so it has only the parameterless constructor and the
    /// behavior inherited from Exception.
    /// </summary>
    internal sealed class InternalException : Exception
    {
    }
}
