/*
 * Holds a colour value and integer level and index properties, each readable from outside but
 * settable only inside the class, alongside public named integer constants for callers to compare
 * against.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ColorChunk
        : fvdyuv
    {
        public const int ModeFive = 5;
        public const int ModeTwo = 2;
        public const int ModeOne = 1;
        public const int ModeThree = 3;
        public const int ModeZero = 0;
        public const int StateThree = 3;
        public const int StateFour = 4;
        public const int StateFive = 5;
        public const int StateTwo = 2;
        public const int StateZero = 0;
        public const int StateOne = 1;

        public ColorChunk()
        {
            // Each new instance assigns vibhrh, which is not declared in this class, from the
            // shared fvedlp.igfdbs lookup.
            vibhrh = fvedlp.igfdbs(2);
        }

        private int level;
        private int index;

        /// <summary>
        /// Starts as fvdyfs.wlgnkq, so Color returns that value until code inside this class
        /// assigns another.
        /// </summary>
        private fvdyfs color = fvdyfs.wlgnkq;

        public fvdyfs Color
        {
            get
            {
                return color;
            }
            private set
            {
                color = value;
            }
        }

        public int Level
        {
            get
            {
                return level;
            }
            private set
            {
                level = value;
            }
        }
        public int Index
        {
            get
            {
                return index;
            }
            private set
            {
                index = value;
            }
        }
    }
}
