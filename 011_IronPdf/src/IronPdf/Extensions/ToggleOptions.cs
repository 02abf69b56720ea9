/*
 * Holds two boolean toggles whose starting values come from the constructor rather than from field
 * defaults.
 */
namespace IronPdf.Extensions
{ 
    internal sealed class ToggleOptions
    {
        private bool firstToggle;
        private bool secondToggle;
        public bool FirstToggle
        {
            get { return firstToggle; }
            set { firstToggle = value; }
        }
        public bool SecondToggle
        {
            get { return secondToggle; }
            set { secondToggle = value; }
        }

        public ToggleOptions()
        {
            // Each toggle becomes true when esyylg.vnctql(2) returns a nonzero value, using two
            // separate calls made in this order.
            FirstToggle = esyylg.vnctql(2) != 0;
            SecondToggle = esyylg.vnctql(2) != 0;
        }
    }
}
