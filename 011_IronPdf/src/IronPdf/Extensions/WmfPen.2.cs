/*
 * Reads a pen record from a metafile input stream and keeps its style, width and color for
 * drawing. The type tag is set in the base constructor, and width and color keep their initial
 * values until Read runs.
 */
namespace IronPdf.Extensions
{
    internal class WmfPen : WmfObject
    {
        public const int StyleDash = 1;
        public const int StyleDashDot = 3;
        public const int StyleDashDotDot = 4;
        public const int StyleDot = 2;
        public const int StyleInsideFrame = 6;
        public const int StyleNull = 5;
        public const int StyleSolid = 0;

        private int style;
        private ubenxc color = ubenxc.odgnvg;
        private int penWidth = ubepde.sqfaer(1);

        public WmfPen()
        : base(ubepde.sqfaer(1)) { }

        /// <summary>
        /// Fields are read in a fixed order: style, width, one value that is not used, then color.
        /// Changing the order would misalign every later field.
        /// </summary>
        public void Read(ubeomb input)
        {
            Style = input.lqlxmy();
            PenWidth = input.lqlxmx();
            input.lqlxmy();
            Color = input.zdb();
        }

        public ubenxc Color { get => color; private set => color = value; }
        public int PenWidth { get => penWidth; private set => penWidth = value; }
        public int Style { get => style; private set => style = value; }
    }
}
