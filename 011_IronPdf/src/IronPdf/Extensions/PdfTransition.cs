/*
 * Holds a transition's kind and duration as two integers fixed at construction. On each read of
 * TransitionDictionary, it turns them into a fresh jbyzmb built with kpkkep calls. The public
 * constants name the kinds that the type field is meant to hold. The constructors chain from fewer
 * arguments to more, so every instance ends in the two-argument one. Nothing checks the values;
 * the switch in TransitionDictionary decides which entries each kind yields.
 */
using System;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Describes a page transition effect and its duration
    /// </summary>
    internal sealed class PdfTransition
    {
        /// <summary>
        /// Horizontal blinds
        /// </summary>
        public const int BlindH = 6;

        /// <summary>
        /// Vertical blinds
        /// </summary>
        public const int BlindV = 5;

        /// <summary>
        /// Wipe from bottom to top
        /// </summary>
        public const int BtWipe = 11;

        /// <summary>
        /// Glitter along the diagonal
        /// </summary>
        public const int DiagGlitter = 16;

        /// <summary>
        /// Dissolve
        /// </summary>
        public const int Dissolve = 13;

        /// <summary>
        /// Box moving inward
        /// </summary>
        public const int InBox = 7;

        /// <summary>
        /// Glitter from left to right
        /// </summary>
        public const int LrGlitter = 14;

        /// <summary>
        /// Wipe from left to right
        /// </summary>
        public const int LrWipe = 9;

        /// <summary>
        /// Box moving outward
        /// </summary>
        public const int OutBox = 8;

        /// <summary>
        /// Wipe from right to left
        /// </summary>
        public const int RlWipe = 10;

        /// <summary>
        /// Horizontal split moving inward
        /// </summary>
        public const int SplitHIn = 4;

        /// <summary>
        /// Horizontal split moving outward
        /// </summary>
        public const int SplitHOut = 2;

        /// <summary>
        /// Vertical split moving inward
        /// </summary>
        public const int SplitVIn = 3;

        /// <summary>
        /// Vertical split moving outward
        /// </summary>
        public const int SplitVOut = 1;

        /// <summary>
        /// Glitter from top to bottom
        /// </summary>
        public const int TbGlitter = 15;

        /// <summary>
        /// Wipe from top to bottom
        /// </summary>
        public const int TbWipe = 12;
        /// <summary>
        /// Written only by the two-argument constructor and returned as is by Duration. Wrapped in
        /// jbyznb, it also goes into the gcagaq entry of every handled case.
        /// </summary>
        protected int duration;
        /// <summary>
        /// Selects the switch case in TransitionDictionary. It is never range-checked, so an
        /// out-of-range value is kept and Type reports it unchanged.
        /// </summary>
        protected int type;
        /// <summary>
        /// Takes its kind from jbzaiw.upnwfu(34) and passes it on through the one-argument
        /// constructor, which adds the duration.
        /// </summary>
        public PdfTransition() : this(jbzaiw.upnwfu(34))
        {
        }

        /// <summary>
        /// Supplies jbzaiw.upnwfu(1) as the duration and defers to the two-argument constructor.
        /// </summary>
        public PdfTransition(int type) : this(type, jbzaiw.upnwfu(1))
        {
        }

        /// <summary>
        /// Stores both arguments as given. Zero or negative durations and unknown kinds are
        /// accepted here and only matter when TransitionDictionary is read.
        /// </summary>
        public PdfTransition(int type, int duration)
        {
            this.duration = duration;
            this.type = type;
        }

        /// <summary>
        /// Gets the duration of the transition
        /// </summary>
        public int Duration
        {
            get
            {
                return duration;
            }
        }

        /// <summary>
        /// Gets the dictionary describing the transition
        /// </summary>
        public jbyzmb TransitionDictionary
        {
            get
            {
                // A new dictionary is built on every read, so each caller gets its own instance
                // and changes to one do not affect another.
                var transitionDictionary = new jbyzmb(jbyzmy.gcagqy);
                var transitionType = type;
                // The case key is type minus jbzaiw.upnwfu(1). If the result falls outside 0 to
                // 15, no case runs and the dictionary comes back holding only what its constructor
                // set.
                switch (transitionType - jbzaiw.upnwfu(1))
                {
                    // Cases 0 to 3 share gcagow and cover the four pairings of gcagsh or gcagfg
                    // under gcagbs with gcagjt or gcaggb under gcagid. For example, case 3 pairs
                    // gcagfg with gcaggb.
                    case 0:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagow);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbs, jbyzmy.gcagsh);
                        transitionDictionary.kpkkep(jbyzmy.gcagid, jbyzmy.gcagjt);
                        break;

                    case 1:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagow);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbs, jbyzmy.gcagfg);
                        transitionDictionary.kpkkep(jbyzmy.gcagid, jbyzmy.gcagjt);
                        break;

                    case 2:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagow);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbs, jbyzmy.gcagsh);
                        transitionDictionary.kpkkep(jbyzmy.gcagid, jbyzmy.gcaggb);
                        break;

                    case 3:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagow);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbs, jbyzmy.gcagfg);
                        transitionDictionary.kpkkep(jbyzmy.gcagid, jbyzmy.gcaggb);
                        break;

                    // Cases 4 and 5 use gcafyc and vary only the gcagbs value, with no gcagid
                    // entry.
                    case 4:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcafyc);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbs, jbyzmy.gcagsh);
                        break;

                    case 5:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcafyc);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbs, jbyzmy.gcagfg);
                        break;

                    // Cases 6 and 7 use gcafyh and vary only the gcagid value, with no gcagbs
                    // entry.
                    case 6:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcafyh);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagid, jbyzmy.gcaggb);
                        break;

                    case 7:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcafyh);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagid, jbyzmy.gcagjt);
                        break;

                    // Cases 8 to 11 use gcagth and differ only in the number stored under gcagbm,
                    // built from jbzaiw.upnwfu with 0, 75, 59 and 74 in turn.
                    case 8:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagth);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbm, new jbyznb(jbzaiw.upnwfu(0)));
                        break;

                    case 9:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagth);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbm, new jbyznb(jbzaiw.upnwfu(75)));
                        break;

                    case 10:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagth);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbm, new jbyznb(jbzaiw.upnwfu(59)));
                        break;

                    case 11:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagth);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbm, new jbyznb(jbzaiw.upnwfu(74)));
                        break;

                    // The only case with nothing beyond the style and duration entries.
                    case 12:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagbq);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        break;

                    // Cases 13 to 15 use gcagey with a gcagbm number, reusing the arguments 0 and
                    // 74 from cases 8 and 11 and adding 378.
                    case 13:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagey);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbm, new jbyznb(jbzaiw.upnwfu(0)));
                        break;

                    case 14:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagey);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbm, new jbyznb(jbzaiw.upnwfu(74)));
                        break;

                    case 15:
                        transitionDictionary.kpkkep(jbyzmy.gcagnz, jbyzmy.gcagey);
                        transitionDictionary.kpkkep(jbyzmy.gcagaq, new jbyznb(duration));
                        transitionDictionary.kpkkep(jbyzmy.gcagbm, new jbyznb(jbzaiw.upnwfu(378)));
                        break;
                }

                // Returned even when no case matched, so an unknown kind cannot be told apart from
                // the result's type alone.
                return transitionDictionary;
            }
        }

        /// <summary>
        /// Gets the kind of transition
        /// </summary>
        public int Type
        {
            get
            {
                // Reports the stored value unchanged, including values that no switch case
                // handles.
                return type;
            }
        }
    }
}
