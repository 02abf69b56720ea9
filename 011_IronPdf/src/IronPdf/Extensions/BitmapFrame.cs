/*
 * A data holder implementing esyuwj, bound at construction to one esyuns table, carrying two
 * position and flag pairs plus five byte arrays with paired int values.
 */
namespace IronPdf.Extensions
{
	sealed class BitmapFrame : esyuwj
    {
        /// <summary>
        /// Being private, this constructor cannot be used from outside, so other code must supply
        /// an esyuns table.
        /// </summary>
        private BitmapFrame()
        {
        }

        internal BitmapFrame(esyuns parentTable)
        {
            this.parentTable = parentTable;
        }

        internal readonly esyuns parentTable;

        public int FirstPosition;
        public bool FirstFlag;
        public int SecondPosition;
        public bool SecondFlag;

        public byte[] FirstBuffer { get; internal set; }

        public int FirstValue { get; internal set; }

        public byte[] SecondBuffer { get; internal set; }

        public int SecondValue { get; internal set; }

        public byte[] ThirdBuffer { get; internal set; }

        public byte[] FourthBuffer { get; internal set; }

        public int ThirdValue { get; internal set; }

        public int FourthValue { get; internal set; }

        public byte[] FifthBuffer { get; set; }

        public int FifthValue { get; set; }
    }
}
