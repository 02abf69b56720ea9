/*
 * Holds one colour record read from a BinaryStreamReader: a leading value, a four-byte colour and
 * a trailing value. Read fills all three in stream order, and the properties expose them read-only
 * afterwards. The constructor tags each instance through an inherited member, and the class also
 * carries two groups of named integer constants, Kind and Style.
 */
namespace IronPdf.Extensions
{
    internal sealed class ColorEntry : vswpbu
    {
        /// <summary>
        /// The fields must be read in exactly this order (value, colour, value), because the reader
        /// consumes bytes sequentially; reordering these calls would misalign every later read from
        /// the stream.
        /// </summary>
        public void Read(BinaryStreamReader reader)
        {
            this.FirstValue = reader.bgcjld();
            this.Color = reader.ReadColor();
            this.SecondValue = reader.bgcjld();
        }

        public vswomr Color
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

        public int SecondValue
        {
            get
            {
                return this.secondValue;
            }
            private set
            {
                this.secondValue = value;
            }
        }

        public int FirstValue
        {
            get
            {
                return this.firstValue;
            }
            private set
            {
                this.firstValue = value;
            }
        }

        public ColorEntry()
        {
            // Every instance sets the inherited gtdvvk to the same fixed lookup constant.
            base.gtdvvk = vswqqf.ymnhmm(6);
        }

        public const int KindFive = 5;

        public const int KindTwo = 2;

        public const int KindOne = 1;

        public const int KindThree = 3;

        public const int KindZero = 0;

        public const int StyleThree = 3;

        public const int StyleFour = 4;

        public const int StyleFive = 5;

        public const int StyleTwo = 2;

        public const int StyleZero = 0;

        public const int StyleOne = 1;

        private int secondValue;

        private int firstValue;

        /// <summary>
        /// Color holds vswomr.dhutpx until Read replaces it.
        /// </summary>
        private vswomr color = vswomr.dhutpx;
    }
}
