/*
 * Holds one record made of a flags word, a colour and a value, filled from an ImageStreamReader by
 * Read. The setters are private, so Read is the only shown way to change the properties after
 * construction. The constructor stores ywnjqh.llstbb(6) in the inherited ehxgcf member.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ColorBlock : ywnibw
    {
        public const int OptionFive = 5;
        public const int OptionTwo = 2;
        public const int OptionOne = 1;
        public const int OptionThree = 3;
        public const int OptionZero = 0;
        public const int StyleThree = 3;
        public const int StyleFour = 4;
        public const int StyleFive = 5;
        public const int StyleTwo = 2;
        public const int StyleZero = 0;
        public const int StyleOne = 1;
        private int value;
        private int flags;
        private ywnhmt color = ywnhmt.atsxfu;

        public ColorBlock() { ehxgcf = ywnjqh.llstbb(6); }

        /// <summary>
        /// Reads the fields in the fixed order flags, colour, value. Each read advances the stream,
        /// so reordering these calls would misread every later field.
        /// </summary>
        public void Read(ImageStreamReader reader)
        {
            Flags = reader.wcvnnu();
            Color = reader.ReadColor();
            Value = reader.wcvnnu();
        }

        public ywnhmt Color
        {
            get
            {
                return this.color;
            }
            private set
            {
                this.color = value;
            }
        }

        public int Value
        {
            get
            {
                return this.value;
            }
            private set
            {
                this.value = value;
            }
        }

        public int Flags
        {
            get
            {
                return this.flags;
            }
            private set
            {
                this.flags = value;
            }
        }
    }
}
