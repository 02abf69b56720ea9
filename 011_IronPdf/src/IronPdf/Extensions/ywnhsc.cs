/*
 * Writes a block of five labeled integer values, followed by option strings chosen by two indexes
 * and three flags. The values and flags come from the constructor and setters. ywnhsb sets the
 * first two flags and reads the third before it calls ykvxjw, which emits everything in one fixed
 * order.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnhsc : ywnhps
    {
        /// <summary>
        /// Two triples of constants with values 0 to 2, which is the range both switches in ykvxjw
        /// handle.
        /// </summary>
        public const int kkiupc = 2;
        public const int kkiupd = 1;
        public const int kkiupe = 0;
        public const int kkiupf = 1;
        public const int kkiupg = 0;
        public const int kkiuph = 2;

        private readonly int fourthValue;

        private bool firstFlag;

        private bool secondFlag;

        private readonly int secondValue;

        private readonly int thirdValue;

        private bool thirdFlag;

        private readonly int firstValue;

        /// <summary>
        /// Stays 0 unless btfxba sets it, and it is written the same way as the four constructor
        /// values.
        /// </summary>
        private int fifthValue;

        private int styleIndex;

        private int placementIndex;

        /// <summary>
        /// Parameter order differs from output order: ykvxjw writes secondValue first, then
        /// firstValue, thirdValue, fourthValue and fifthValue.
        /// </summary>
        public ywnhsc(int firstValue, int secondValue, int thirdValue, int fourthValue)
        {
            this.firstValue = firstValue;
            this.secondValue = secondValue;
            this.thirdValue = thirdValue;
            this.fourthValue = fourthValue;
        }

        protected internal void btfxau(bool value)
        {
            firstFlag = value;
        }

        protected internal void btfxav(bool value)
        {
            secondFlag = value;
        }

        /// <summary>
        /// ywnhsb reads this to decide whether to add an extra entry before writing.
        /// </summary>
        public bool btfxaw()
        {
            return thirdFlag;
        }

        public void btfxax(bool value)
        {
            thirdFlag = value;
        }

        public void btfxay(int value)
        {
            styleIndex = value;
        }

        public void btfxaz(int value)
        {
            placementIndex = value;
        }

        public void btfxba(int value)
        {
            fifthValue = value;
        }

        private static void WriteBytes(System.IO.Stream output, byte[] bytes)
        {
            output.Write(bytes, ywnjqh.llstbb(0), bytes.Length);
        }

        public override void ykvxjw(System.IO.Stream output)
        {
            WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 57785)));
            WriteBytes(output, hgfbfq(secondValue));
            WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 62860)));
            WriteBytes(output, hgfbfq(firstValue));
            WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 57530)));
            WriteBytes(output, hgfbfq(thirdValue));
            WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 58516)));
            WriteBytes(output, hgfbfq(fourthValue));
            WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 61645)));
            WriteBytes(output, hgfbfq(fifthValue));

            // An index outside 0 to 2 writes nothing here, whereas ywnhsb's mode switch falls back
            // to a default string.
            switch (styleIndex)
            {
                case 0:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63095)));
                    break;
                case 1:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 57963)));
                    break;
                case 2:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63300)));
                    break;
            }

            if (firstFlag)
            {
                WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 59029)));
            }

            // Same rule as the style switch: any index other than 0, 1 or 2 emits nothing.
            switch (placementIndex)
            {
                case 0:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63416)));
                    break;
                case 1:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 57486)));
                    break;
                case 2:
                    WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63241)));
                    break;
            }

            if (secondFlag)
            {
                WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 62195)));
            }

            // Exactly one of two closing strings is written, and the early return keeps the second
            // from following the first.
            if (thirdFlag)
            {
                WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 60598)));
                return;
            }
            WriteBytes(output, ywnhna.osyctr(ywnjqk.llstbl("", 63229)));
        }
    }
}
