/*
 * Holds one brush record read from a MetafileReader: a style word, a four-byte colour and a hatch
 * word, in that order. The properties have private setters, so only Read changes them after
 * construction. The constants name the values that the style and hatch words can take.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    sealed class MetafileBrush : jbyzrx
    {
        public const int StyleDibPattern = 5;
        public const int StyleHatched = 2;
        public const int StyleNull = 1;
        public const int StylePattern = 3;
        public const int StyleSolid = 0;
        public const int HatchBackwardDiagonal = 3;
        public const int HatchCross = 4;

        public const int HatchDiagonalCross = 5;
        public const int HatchForwardDiagonal = 2;
        public const int HatchHorizontal = 0;
        public const int HatchVertical = 1;

        private int hatch;
        private int style;

        /// <summary>
        /// Sets the inherited froetx field to a fixed value for every brush instance.
        /// </summary>
        public MetafileBrush() => froetx = jbzaiw.upnwfu(5);

        public void Read(MetafileReader reader)
        {
            Style = reader.ReadWord();
            Color = reader.ReadColor();
            Hatch = reader.ReadWord();
        }

        public int Style
        {
            get => style;
            private set => style = value;
        }

        public jbyzcu Color
        {
            get => color;
            private set => color = value;
        }
        /// <summary>
        /// Color keeps this default until Read replaces it.
        /// </summary>
        private jbyzcu color = jbyzcu.fxucmj;

        public int Hatch
        {
            get => hatch;
            private set => hatch = value;
        }

    }
}
