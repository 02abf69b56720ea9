/*
 * Carries a style value and an optional simulation value for a font lookup. Each boolean property
 * is true only when every bit of its mask is set.
 */
namespace IronPdf.Extensions
{
    internal class FontRequest
    {
        public ubeoyu Style;
        public bool HasSimulation;
        public ubeozh Simulation;

        /// <summary>
        /// Leaves Simulation at its default and HasSimulation false, so GetFont derives simulation
        /// from the loaded font.
        /// </summary>
        public FontRequest(ubeoyu style)
        {
            Style = style;
        }

        public FontRequest(ubeoyu style, ubeozh simulation)
        {
            Style = style;
            Simulation = simulation;
            // HasSimulation comes from comparing ubepde.sqfaer(1) with zero rather than from the
            // simulation argument.
            HasSimulation = ubepde.sqfaer(1) != 0;
        }

        public bool IsBold
        {
            get { return ((int)Style & ubepde.sqfaer(1)) == ubepde.sqfaer(1); }
        }

        public bool IsBoldItalic
        {
            get { return ((int)Style & ubepde.sqfaer(6)) == ubepde.sqfaer(6); }
        }

        public bool IsItalic
        {
            get { return ((int)Style & ubepde.sqfaer(2)) == ubepde.sqfaer(2); }
        }

        public bool SimulateBold
        {
            get { return ((int)Simulation & ubepde.sqfaer(1)) == ubepde.sqfaer(1); }
        }

        public bool SimulateItalic
        {
            get { return ((int)Simulation & ubepde.sqfaer(2)) == ubepde.sqfaer(2); }
        }
    }
}
