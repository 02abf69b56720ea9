/*
 * Holds four fixed values plus optional settings and writes them to a stream as a series of fixed
 * fragments, each followed by a value or chosen by a style or flag. DocumentHeader reads this
 * object's main flag, may set its first and second flags, and calls yprnwy in the middle of its
 * own output. Those flags must therefore be set before that call to appear.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class PageSettings : fvdyir
    {
        /// <summary>
        /// Each style accepts 0, 1 or 2; any other value makes the matching switch in yprnwy write
        /// nothing for that style.
        /// </summary>
        public const int SecondStyleTwo = 2;
        public const int SecondStyleOne = 1;
        public const int SecondStyleZero = 0;
        public const int FirstStyleOne = 1;
        public const int FirstStyleZero = 0;
        public const int FirstStyleTwo = 2;
        /// <summary>
        /// The four readonly values are fixed at construction; the other fields stay 0 or false
        /// until their setters run.
        /// </summary>
        private readonly int fourthValue;
        private bool firstFlag;
        private bool secondFlag;
        private readonly int secondValue;
        private readonly int thirdValue;
        private bool mainFlag;
        private readonly int firstValue;
        private int extraValue;
        private int firstStyle;
        private int secondStyle;

        public PageSettings(int first, int second, int third, int fourth)
        {
            fourthValue = fourth;
            secondValue = second;
            thirdValue = third;
            firstValue = first;
        }

        /// <summary>
        /// In the shown code only DocumentHeader calls these, always with true, when its properties
        /// hold the matching key.
        /// </summary>
        protected internal void SetFirstFlag(bool value)
        {
            firstFlag = value;
        }

        protected internal void SetSecondFlag(bool value)
        {
            secondFlag = value;
        }

        public bool GetMainFlag()
        {
            return mainFlag;
        }

        public void SetMainFlag(bool value)
        {
            mainFlag = value;
        }

        public void SetFirstStyle(int value)
        {
            firstStyle = value;
        }

        public void SetSecondStyle(int value)
        {
            secondStyle = value;
        }

        public void SetExtraValue(int value)
        {
            extraValue = value;
        }

        public override void yprnwy(Stream stream)
        {
            // Values are written in the order second, first, third, fourth, not in constructor
            // order. For example, new PageSettings(1, 2, 3, 4) writes 2, 1, 3, 4, each after its
            // own fragment. Then comes extraValue, which is 0 if SetExtraValue was never called.
            stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506998)), 0, fvdyfz.xkbtls(fvedlo.igfdbp(506998)).Length);
            stream.Write(mbueoy(secondValue), 0, mbueoy(secondValue).Length);
            stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506970)), 0, fvdyfz.xkbtls(fvedlo.igfdbp(506970)).Length);
            stream.Write(mbueoy(firstValue), 0, mbueoy(firstValue).Length);
            stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506956)), 0, fvdyfz.xkbtls(fvedlo.igfdbp(506956)).Length);
            stream.Write(mbueoy(thirdValue), 0, mbueoy(thirdValue).Length);
            stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506951)), 0, fvdyfz.xkbtls(fvedlo.igfdbp(506951)).Length);
            stream.Write(mbueoy(fourthValue), 0, mbueoy(fourthValue).Length);
            stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(507005)), 0, fvdyfz.xkbtls(fvedlo.igfdbp(507005)).Length);
            stream.Write(mbueoy(extraValue), 0, mbueoy(extraValue).Length);
            switch (firstStyle)
            {
                case FirstStyleZero:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506914)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(506914)).Length);
                    break;
                case FirstStyleOne:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506927)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(506927)).Length);
                    break;
                case FirstStyleTwo:
                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506938)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(506938)).Length);
                    break;
            }

            // The first flag fragment follows the first style, and the second flag fragment
            // follows the second style, so each flag stays next to its style in the output.
            if (firstFlag)
            {
                stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506885)), 0,
                    fvdyfz.xkbtls(fvedlo.igfdbp(506885)).Length);
            }
            switch (secondStyle)
            {
                case 0:

                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506896)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(506896)).Length);
                    break;

                case 1:

                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506909)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(506909)).Length);
                    break;

                case 2:

                    stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506856)), 0,
                        fvdyfz.xkbtls(fvedlo.igfdbp(506856)).Length);
                    break;
            }

            if (secondFlag)
            {
                stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506869)), 0,
                    fvdyfz.xkbtls(fvedlo.igfdbp(506869)).Length);
            }

            // Exactly one of two fragments is written here, so the output always ends with a
            // main-flag marker whether or not SetMainFlag was called.
            if (mainFlag)
            {
                stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506816)), 0,
                    fvdyfz.xkbtls(fvedlo.igfdbp(506816)).Length);
            }
            else
            {
                stream.Write(fvdyfz.xkbtls(fvedlo.igfdbp(506835)), 0,
                    fvdyfz.xkbtls(fvedlo.igfdbp(506835)).Length);
            }
        }
    }
}
