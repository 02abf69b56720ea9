/*
 * Holds a brush record's style, colour and hatch values, which Init reads from a MetaInput in a
 * fixed order: a word for the style, a colour, then a word for the hatch. The public Brush and
 * Hatch constants name values that Style and Hatch may hold, but Init does not check what it reads
 * against them.
 */
namespace IronPdf.Extensions
{
    internal sealed class MetaBrush : esytum
    {
        public const int BrushDibPattern = 5; // 0x00000005
        public const int BrushHatched = 2; // 0x00000002
        public const int BrushNull = 1; // 0x00000001
        public const int BrushPattern = 3; // 0x00000003
        public const int BrushSolid = 0; // 0x00000000
        public const int HatchBDiagonal = 3; // 0x00000003
        public const int HatchCross = 4; // 0x00000004
        public const int HatchDiagCross = 5; // 0x00000005
        public const int HatchFDiagonal = 2; // 0x00000002
        public const int HatchHorizontal = 0; // 0x00000000
        public const int HatchVertical = 1; // 0x00000001
        private int hatch;
        private int style;
        /// <summary>
        /// Keeps the esytfj.xeksws default until Init replaces it.
        /// </summary>
        private esytfj color = esytfj.xeksws;

        public MetaBrush() => this.jjusbn = esyylg.vnctql(4);

        /// <summary>
        /// Reads must follow the record's layout, so these three calls must stay in this order; the
        /// private setters make Init the only way to change the values.
        /// </summary>
        public void Init(MetaInput input)
        {
            Style = input.ReadWord();
            Color = input.ReadColor();
            Hatch = input.ReadWord();
        }

        public esytfj Color
        {
            get { return this.color; }
            private set { this.color = value; }
        }

        public int Hatch
        {
            get { return this.hatch; }
            private set { this.hatch = value; }
        }

        public int Style
        {
            get { return this.style; }
            private set { this.style = value; }
        }
    }
}
